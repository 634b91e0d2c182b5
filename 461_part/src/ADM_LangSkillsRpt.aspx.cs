/*
 * Produces an employee count report for either languages or skills, with the mode taken from the
 * encoded reqFr request value and kept in hdnReqFor across postbacks. Client-side pickers write
 * comma lists into hidden fields. Each ValueChanged handler copies its list into a label, trims
 * the edge commas and rebuilds hdnFilterCond through GetFilterCondition. btnView_Click validates
 * the experience range and fetches rows through LangMast or EmpInfoEdit, passing a freshly built
 * filter string and hdnEmpStatus. ShowReport then renders the rows as a local RDLC report in
 * ReportViewer1, and MultiView1 switches between the filter view (0) and the report view (1).
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using BridaFen;
using System.Data.SqlClient;
using System.Data;
using Microsoft.VisualBasic;
public partial class ADM_LangSkillsRpt : System.Web.UI.Page
{
    /// <summary>
    /// Created only in btnView_Click for language mode, as a new instance on each request that
    /// needs it.
    /// </summary>
    LangMast objLangMast = null;
    /// <summary>
    /// Created on the first load to fill the lists, and again in btnView_Click for skills mode;
    /// nothing is kept between requests.
    /// </summary>
    EmpInfoEdit objEmpInfoEdit = null;
    /// <summary>
    /// Runs in PreInit because ASP.NET allows Page.Theme to be assigned only at that stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        //To set the page theme define in session
        this.Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Both message labels are cleared on every request, postbacks included, so old messages
        // never carry over.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        try
        {
            // Lists, labels and defaults are set up only on the first request; postback handlers
            // work with the control values left from that setup.
            if (!IsPostBack)
            {
                // A result of 0 ends the load early, so no list is filled and the employee status
                // default below is not applied.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    return;
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                //-------------Get User Login Credentails As Admin/HR or Empoyee ESS.
                General.GetCurrentEmp();
                //Validate Admin/HR can access this page
                General.ValidateRoleEmp("2,3,18");

                //for validating whether the hr has right to access the employee or not
                if (General.ApplyGRBR_Restriction() == true)
                    hdnCallFrm.Value = "hr";

                //-------------------------------
                if (Request["reqFr"] != null)
                {
                    // The decoded value is compared only with "lang" and "skills"; any other value
                    // leaves both field lists without a data source.
                    hdnReqFor.Value = General.DecodeData(Convert.ToString(Request["reqFr"] ?? ""));

                    //Fill the comptency dropdown
                    drpCompetency.Items.Clear();
                    // The blank item has an empty value, and GetFilterCondition adds no competency
                    // clause while it is selected.
                    drpCompetency.Items.Add(new ListItem("", ""));
                    drpCompetency.Items.Add(new ListItem("Excellent", "E"));
                    drpCompetency.Items.Add(new ListItem("Very Good", "V"));
                    drpCompetency.Items.Add(new ListItem("Good", "G"));
                    drpCompetency.Items.Add(new ListItem("Basic", "B"));
                    drpCompetency.Items.Add(new ListItem("Poor", "P"));

                    // This empty table is replaced by whichever lookup result the mode branch
                    // returns.
                    DataTable objData = new DataTable();
                    objEmpInfoEdit = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
                    // to fill Language related dropdowns
                    if (hdnReqFor.Value == "lang")
                    {
                        lblModule.Text = "Language";
                        // The text and value fields below name columns that the returned table
                        // must contain.
                        objData = objEmpInfoEdit.getLanguages();
                        drpField.DataSource = objData;
                        drpField.DataTextField = "Lang_Name";
                        drpField.DataValueField = "Lang_Id";

                        lblDispName.Text = "Fluency";
                        drpFluency.Items.Add(new ListItem("", ""));
                        drpFluency.Items.Add(new ListItem("Read", "R"));
                        drpFluency.Items.Add(new ListItem("Write", "W"));
                        drpFluency.Items.Add(new ListItem("Speak", "S"));
                        // The experience inputs are hidden in language mode, and
                        // GetFilterCondition reads them only in skills mode.
                        txtFrmExperience.Visible = false;
                        txtToExperience.Visible = false;
                        lblDispExpFrmYr.Visible = false;
                        lblDIspExpToYr.Visible = false;
                        lstField.Visible = false; //For making hidden when language selected
                    }
                    else if (hdnReqFor.Value == "skills") // to fill skills Related dropdowns
                    {
                        // Skills use the multi-select list, so several skill ids can be filtered
                        // at once.
                        lblModule.Text = "Skills<br/>(Multi select option)";
                        objData = objEmpInfoEdit.getSkills();
                        lstField.DataSource = objData;
                        lstField.DataTextField = "SkillName";
                        lstField.DataValueField = "SkillId";
                        lstField.DataBind();
                        // The blank item is inserted after binding so that it stays at index 0;
                        // GetFilterCondition skips empty values even when selected.
                        lstField.Items.Insert(0, new ListItem("", ""));

                        lblDispName.Text = "Experience(in years)";
                        drpFluency.Visible = false;
                        drpField.Visible = false;
                    }
                    // This binding runs in both modes; in skills mode drpField is hidden and has
                    // no data source here, so it ends up holding only the blank item.
                    drpField.DataBind();
                    drpField.Items.Insert(0, new ListItem("", ""));
                    // View 0 holds the filter form and view 1 holds the report.
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                {
                    // The employee status default below still runs after this error.
                    Message.ShowError_UP(this.Page, "* Invalid request", "Error");
                }
                // default select current employees
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
            }
        }
        catch (Exception ex)
        {
            // The exception is stored in a shared global before redirecting, and the error page is
            // reached on any failure during setup.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Description: To Build the comma separated string with single quote
    /// </summary> 
    private string BuiltSqlString(string mStr)
    {
        // Splits on commas with empty entries dropped, wraps each item in single quotes with
        // embedded quotes doubled, then removes the trailing comma; "G1,,O'N" becomes
        // "'G1','O''N'". Empty input returns "".
        string xStr = "";
        foreach (string xRSLocal in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            xStr += "'" + xRSLocal.Replace("'", "''") + "',";
        }
        // The guard matters because Substring on an empty string with Length - 1 would throw.
        if (xStr != "")
        {
            if (xStr.Substring(xStr.Length - 1, 1) == ",")
                xStr = xStr.Substring(0, xStr.Length - 1);
        }
        return xStr;
    }
    /// <summary>
    /// Description: To Build the dynamic whereClause
    /// </summary> 
    private string GetFilterCondition()
    {
        // Every fragment starts with AND, so the result is a chain of extra conditions to place
        // after existing criteria; it is "" when no filter is set.
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        if (txtCompanyName.Text != string.Empty)
        {
            // The company id is the text after the last dash, so "Head Office-C01" gives "C01";
            // text without a dash is used whole.
            sb.Append(" and empinfo.CompId ='" + txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1].Replace("'", "''") + "'");
        }
        // The label lists come from the ValueChanged handlers, already trimmed of edge commas.
        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (");
            sb.Append(BuiltSqlString(lGrade.Text));
            sb.Append(")");
        }
        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (");
            sb.Append(BuiltSqlString(lBranch.Text));
            sb.Append(")");
        }
        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (");
            sb.Append(BuiltSqlString(lDept.Text));
            sb.Append(")");
        }
        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (");
            sb.Append(BuiltSqlString(lDivision.Text));
            sb.Append(")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltSqlString(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltSqlString(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltSqlString(lUnit.Text));
            sb.Append(")");
        }
        // Explicit employee codes are added alongside the group filters, so both apply together.
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltSqlString(lEmp.Text));
            sb.Append(")");
        }
        // Language and skill filters refer to different tables, so the mode decides which clauses
        // are added.
        if (hdnReqFor.Value == "lang")
        {
            if (drpField.SelectedValue != "")
            {
                sb.Append(" AND Lang_Mast.Lang_Id = ");
                // The language id is appended without quotes and compared as a number.
                sb.Append(drpField.SelectedValue);
            }
            if (drpFluency.SelectedValue != "")
            {
                sb.Append(" AND EmpLang.Fluency = '");
                sb.Append(drpFluency.SelectedValue);
                sb.Append("'");
            }
        }
        else if (hdnReqFor.Value == "skills")
        {
            string skillList;
            skillList = string.Empty;
            // Collects the selected, non-empty skill ids into a comma list; selecting the blank
            // item, 3 and 7 gives "3,7".
            if (lstField.Items.Count > 0)
            {
                for (int i = 0; i < lstField.Items.Count; i++)
                {
                    if (lstField.Items[i].Selected)
                    {
                        if (lstField.Items[i].Value != string.Empty)
                        {
                            if (skillList == string.Empty)
                            {
                                skillList = Convert.ToString(lstField.Items[i].Value);
                            }
                            else
                            { skillList += "," + Convert.ToString(lstField.Items[i].Value); }
                        }
                    }
                }
            }

            if (skillList != string.Empty)
            {
                sb.Append(" AND SkillMast.SkillId IN(");
                sb.Append(skillList);
                sb.Append(")");
            }

            // Val reads the leading number and gives 0 for blank or non-numeric text. The range is
            // applied only when To is above 0, with both bounds inclusive: From blank and To 5
            // gives ExpYear >= 0 AND <= 5, while To blank drops the experience filter even when
            // From is set.
            if (Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtFrmExperience.Text)) >= 0 && Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtToExperience.Text)) > 0)
            {
                sb.Append(" AND EmpSkill.ExpYear >= ");
                sb.Append(Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtFrmExperience.Text)));
                sb.Append(" AND EmpSkill.ExpYear <= ");
                sb.Append(Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtToExperience.Text)));
            }
        }
        // The same competency code is matched against the language or skill table, depending on
        // the mode.
        if (drpCompetency.SelectedValue != "")
        {
            if (hdnReqFor.Value == "lang")
            {
                sb.Append(" AND EmpLang.Competency = '");
            }
            else if (hdnReqFor.Value == "skills")
            {
                sb.Append(" AND EmpSkill.Competency = '");
            }
            sb.Append(drpCompetency.SelectedValue);
            sb.Append("'");
        }
        // hdnCallFrm is "hr" only when ApplyGRBR_Restriction returned true at load. The session
        // fragments are appended only when both are present.
        if (hdnCallFrm.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        return sb.ToString();
    }
    /// <summary>
    /// Copies the grade list into its label. Any non-empty value clears the employee label, so the
    /// employee filter is dropped.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, System.EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            // Removes one trailing and one leading comma, so ",A,B," becomes "A,B". A lone ","
            // empties the label and returns before hdnFilterCond is rebuilt.
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                    return;
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        // hdnFilterCond is refreshed on every change, but btnView_Click builds its own filter
        // string instead of reading this field.
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same pattern as the grade handler, applied to the branch list.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, System.EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                    return;
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same pattern as the grade handler, applied to the department list.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, System.EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                    return;
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same pattern as the grade handler, applied to the division list.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, System.EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                    return;
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same pattern as the grade handler, applied to the unit list.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, System.EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                    return;
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same pattern as the grade handler, applied to the category list.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, System.EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                    return;
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same pattern as the grade handler, applied to the group list.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, System.EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                    return;
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Unlike the group handlers, this one keeps lEmp as its own target. It first lets the shared
    /// helper adjust the status radio list and hdnEmpStatus from HdnEmp.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, System.EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus);

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                    return;
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Validates the input, fetches rows for the current mode and either shows the report or stays
    /// on the filter view.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            //Validation start
            double toPower=0;
            // Only skills mode has experience inputs to check.
            if (hdnReqFor.Value == "skills")
            {
                if (txtFrmExperience.Text.Trim() != "")
                {
                    // Non-blank text that is not a valid double is rejected; the parsed value
                    // itself is discarded.
                    if (double.TryParse(txtFrmExperience.Text, out toPower) == false)
                    {
                        Message.ShowError_UP(this.Page, "* Enter number in experience from year.", "Error");
                        return;
                    }
                }

                if (txtToExperience.Text.Trim() != "")
                {
                    if (double.TryParse(txtToExperience.Text, out toPower) == false)
                    {
                        Message.ShowError_UP(this.Page, "* Enter number in experience to year.", "Error");
                        return;
                    }
                }

                // Blank inputs count as 0 here, so From 5 with To blank fails this check.
                if (Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtFrmExperience.Text)) > Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtToExperience.Text)))
                {
                    Message.ShowError_UP(this.Page, "* Experience(in years) range<br/> From year can not be greater than to year.", "Error");
                    return;
                }
            }
            //Validation End
            DataTable objData = null;
            // The filter string is rebuilt from the current control values rather than taken from
            // hdnFilterCond.
            if (hdnReqFor.Value == "lang")
            {
                objLangMast = new LangMast();
                objData = objLangMast.GetLangCountReport(GetFilterCondition(), Convert.ToString(hdnEmpStatus.Value ?? ""));
            }
            else if (hdnReqFor.Value == "skills")
            {
                objEmpInfoEdit = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
                objData = objEmpInfoEdit.GetSkillsCountReport(GetFilterCondition(), Convert.ToString(hdnEmpStatus.Value ?? ""));
            }
            // A null result and an empty table both show the info message, hide the viewer and
            // return to the filter view.
            if (objData != null)
            {
                if (objData.Rows.Count > 0)
                {
                    //To show number of records
                    lblMsg1.Text = "Total Records : " + Convert.ToString(objData.Rows.Count);

                    // The data source name must match the dataset name defined inside the RDLC
                    // file, or the report gets no rows.
                    ShowReport("~/Reports/LangSkillsCountReport.rdlc", "EmpCount_LangSkillsCountRpt", objData);

                    MultiView1.ActiveViewIndex = 1;
                }
                else
                {
                    Message.ShowInfo_UP(this.Page, "No details available", "Info");
                    ReportViewer1.Visible = false;
                    MultiView1.ActiveViewIndex = 0;
                }
            }
            else
            {
                Message.ShowInfo_UP(this.Page, "No details available", "Info");
                ReportViewer1.Visible = false;
                MultiView1.ActiveViewIndex = 0;
            }
            // The table is widened for the report; btnBack_Click restores the 750px width.
            table1.Width = "98%";
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Sets the report path, three parameters and a single data source, in that order, then
    /// refreshes the viewer.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        try
        {
            ReportViewer1.Visible = true;
            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
            Microsoft.Reporting.WebForms.ReportDataSource datasourceEmp = new Microsoft.Reporting.WebForms.ReportDataSource(DatasetXsd, dsSource);

            Microsoft.Reporting.WebForms.ReportParameter[] reportParameters = new Microsoft.Reporting.WebForms.ReportParameter[3];
            // CompanyName is derived from the company text through SetCompanyNameForReport, with
            // null turned into "".
            reportParameters[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));

            // The title is set only for "lang" or "skills"; btnView_Click calls this method only
            // in those modes.
            if (hdnReqFor.Value == "lang")
            {
                reportParameters[1] = new Microsoft.Reporting.WebForms.ReportParameter("ReportTitle", "Language List report");
            }
            else
            {
                if (hdnReqFor.Value == "skills")
                {
                    reportParameters[1] = new Microsoft.Reporting.WebForms.ReportParameter("ReportTitle", "Skills List report");
                }
            }

            // CallFor passes the mode, so the shared report definition can tell which kind of
            // count it shows.
            reportParameters[2] = new Microsoft.Reporting.WebForms.ReportParameter("CallFor", hdnReqFor.Value);
            ReportViewer1.LocalReport.SetParameters(reportParameters);

            // The sources are cleared before the add, so repeated views leave exactly one data
            // source.
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(datasourceEmp);
            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Empties every hidden filter field and its label, and sets the lists back to index 0, which
    /// is the blank item added at load.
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

        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;

        // The count checks avoid setting SelectedIndex on a list that the mode left empty.
        if (drpCompetency.Items.Count > 0)
        {
            drpCompetency.SelectedIndex = 0;
        }
        if (drpField.Items.Count > 0)
        {
            drpField.SelectedIndex = 0;
        }

        if (drpFluency.Items.Count > 0)
        {
            drpFluency.SelectedIndex = 0;
        }

        if (lstField.Items.Count > 0)
        {
            lstField.ClearSelection();
        }

        txtFrmExperience.Text = "";
        txtToExperience.Text = "";

        //make the option back to current employees
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
    /// <summary>
    /// Returns to the filter view without touching any filter value.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        table1.Width = "750px";
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// The employee filter is reset first, so the rebuilt filter no longer holds employee codes;
    /// GetFilterCondition does not read hdnEmpStatus, so updating it last has no effect on the
    /// filter.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
    /// <summary>
    /// A non-empty company clears the employee list. Clearing the company keeps it, and the company
    /// clause then drops out of the rebuilt filter.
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
}
