/*
 * Builds a filtered joining report for recruitment candidates and shows it in a local
 * ReportViewer. Client-side search pickers write into hidden fields. Their ValueChanged handlers
 * trim stray commas into visible labels or text boxes, and most of them refresh hdnFilterCond
 * through GetFilterCondition. On View, btnView_Click rebuilds the condition from the current
 * labels, adds the extra group filter and the date range, and packs them into a dollar-delimited
 * string. EmpJoiningListReport parses that string back, fetches rows through CandidateMaster,
 * replaces photo names with URLs and referrer ids with names, and then binds the rows to the RDLC.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.Reporting.WebForms;
using SpineCommon;
using System.Text;
using CyleZa;
using System.IO;
using System.Collections.Generic;
using HRUserSetup;


public partial class Recr_EmpJoiningReport : System.Web.UI.Page
{
    /// <summary>
    /// Used only on first load, to copy the three unique-info labels into hidden fields; those
    /// fields survive postbacks, so the report parameters can read them later.
    /// </summary>
    PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Replaced with a new builder on every GetFilterCondition call, so clauses never carry over
    /// between calls.
    /// </summary>
    StringBuilder sb;
    CandidateMaster objCandidateMaster;

    /// <summary>
    /// Folder for candidate photos. ShowEmpImage uses it both for the on-disk existence check and
    /// for building the image URL.
    /// </summary>
    string Recr_PhotoUploadPath = "/Recruitment/CandidatePhoto/";

    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblErrMsg.Attributes.Remove("class");
        if (!IsPostBack)
        {
            // The title comes from the mnusr query value, and an empty key is passed when that
            // value is absent.
            lblReportVwHeader.Text = Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,15");
            // Role 3 stores "0", which makes GetFilterCondition skip the Emp_CodeHR clause; role
            // 15 stores the current employee code, so only that HR person's vacancies are listed.
            if (General.ValidateRoleEmp(3))
            {
                hdnHRCode.Value = "0";
            }
            else if (General.ValidateRoleEmp(15))
            {
                hdnHRCode.Value = Convert.ToString(General.GetCurrentEmp());
            }
            // The provider name is read from the session, so settings are loaded for the current
            // data source.
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetRecrSett();
		    hdnUniqueInfo1.Value = objUserSetUp.UniqueInfoCanLabel1;
		    hdnUniqueInfo2.Value = objUserSetUp.UniqueInfoCanLabel2;
		    hdnUniqueInfo3.Value = objUserSetUp.UniqueInfoCanLabel3;
            dp_RefBy.Items.Clear();
            dp_RefBy.Items.Add("All");
            dp_RefBy.Items[0].Value = "All";
            dp_RefBy.Items.Add("Staffing Partner");
            dp_RefBy.Items[1].Value = "C";
            dp_RefBy.Items.Add("Social Media");
            dp_RefBy.Items[2].Value = "A";
            dp_RefBy.Items.Add("Internal");
            dp_RefBy.Items[3].Value = "I";
        }
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        // A theme can only be assigned during PreInit; ASP.NET rejects it once the page has gone
        // further through its life cycle.
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// The picker returns a comma list. One trailing comma and then one leading comma are stripped,
    /// so ",12,15," becomes "12,15". A lone "," empties the label and returns without refreshing
    /// hdnFilterCond.
    /// </summary>
    protected void HdnDesigId_ValueChanged(object sender, EventArgs e)
    {
        lDesig.Text = HdnDesigId.Value;
        if (lDesig.Text != "")
        {
            if (lDesig.Text.Substring(lDesig.Text.Length - 1, 1) == ",")
            {
                lDesig.Text = lDesig.Text.Substring(0, lDesig.Text.Length - 1);
                if (lDesig.Text == "")
                    return;
            }
            if (lDesig.Text.Substring(0, 1) == ",")
            {
                lDesig.Text = lDesig.Text.Substring(1, lDesig.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Turns a comma list into a quoted SQL list for an IN clause and doubles embedded quotes;
    /// "12,,O'Neil" gives "'12','O''Neil'", and empty entries are dropped.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string sRev = "";
        string[] sSplit = mStr.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string sValue in sSplit)
        {
            sRev = sRev + "'" + sValue.Replace("'", "''") + "',";
        }
        // Each loop pass leaves a trailing comma, so the last one is cut off; an empty input stays
        // "".
        if (sRev != "")
            if (sRev.Substring(sRev.Length - 1, 1) == ",")
            {
                sRev = sRev.Substring(0, sRev.Length - 1);
            }
        return sRev;
    }

    private string SqlLiteral(string value)
    {
        // Trims the value, doubles single quotes and wraps it in quotes, so " ab'c " becomes
        // "'ab''c'".
        return "'" + Convert.ToString(value).Trim().Replace("'", "''") + "'";
    }

    /// <summary>
    /// The picker value looks like name-id. The full text stays in txtCompName for the report
    /// heading, while HdnCompId keeps only the part after the last dash. For example, "Head Office
    /// - 7" stores " 7", and SqlLiteral later trims it to '7'.
    /// </summary>
    protected void HdnCompId_ValueChanged(object sender, EventArgs e)
    {
        txtCompName.Text = HdnCompId.Value;
        if (txtCompName.Text != "")
        {
            string[] sSplit = txtCompName.Text.Split(new Char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            HdnCompId.Value = sSplit[sSplit.Length - 1];
        }
    }
    /// <summary>
    /// Works like the designation handler, except that the filter is refreshed even when the value
    /// is empty, so clearing the grade drops its clause.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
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
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Strips one trailing and one leading comma without an early return, then always refreshes the
    /// filter. Unit, category and group below follow the same steps.
    /// </summary>
    protected void HdnDivisionId_ValueChanged(object sender, EventArgs e)
    {
        txtDivision.Text = HdnDivisionId.Value;
        if (txtDivision.Text != "")
        {
            if (txtDivision.Text.Substring(txtDivision.Text.Length - 1, 1) == ",")
            {
                txtDivision.Text = txtDivision.Text.Substring(0, txtDivision.Text.Length - 1);
            }
            if (txtDivision.Text.Substring(0, 1) == ",")
            {
                txtDivision.Text = txtDivision.Text.Substring(1, txtDivision.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnUnitId_ValueChanged(object sender, EventArgs e)
    {
        txtUnit.Text = HdnUnitId.Value;
        if (txtUnit.Text != "")
        {
            if (txtUnit.Text.Substring(txtUnit.Text.Length - 1, 1) == ",")
            {
                txtUnit.Text = txtUnit.Text.Substring(0, txtUnit.Text.Length - 1);
            }
            if (txtUnit.Text.Substring(0, 1) == ",")
            {
                txtUnit.Text = txtUnit.Text.Substring(1, txtUnit.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnCategoryId_ValueChanged(object sender, EventArgs e)
    {
        txtCategory.Text = HdnCategoryId.Value;
        if (txtCategory.Text != "")
        {
            if (txtCategory.Text.Substring(txtCategory.Text.Length - 1, 1) == ",")
            {
                txtCategory.Text = txtCategory.Text.Substring(0, txtCategory.Text.Length - 1);
            }
            if (txtCategory.Text.Substring(0, 1) == ",")
            {
                txtCategory.Text = txtCategory.Text.Substring(1, txtCategory.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnGroupId_ValueChanged(object sender, EventArgs e)
    {
        txtGroup.Text = HdnGroupId.Value;
        if (txtGroup.Text != "")
        {
            if (txtGroup.Text.Substring(txtGroup.Text.Length - 1, 1) == ",")
            {
                txtGroup.Text = txtGroup.Text.Substring(0, txtGroup.Text.Length - 1);
            }
            if (txtGroup.Text.Substring(0, 1) == ",")
            {
                txtGroup.Text = txtGroup.Text.Substring(1, txtGroup.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Returns zero or more clauses, each starting with "and", so the text can be appended after an
    /// existing condition. With no selections and role 3, it returns "".
    /// </summary>
    private string GetFilterCondition()
    {
        sb = new StringBuilder();
        // The separator comes from GlobalFunctions. The vacancy and referrer values are split on
        // it, and the second segment is taken as the id.
        string[] splitChar = GlobalFunctions.getSplitChar();
        string[] arrid = null;

        if (hdnHRCode.Value != "0")
        {
            sb.Append(" And VacancyMaster.Emp_CodeHR = ");
            sb.Append(SqlLiteral(hdnHRCode.Value));
        }

        // lVacancyFor holds the raw picker text, for example name, separator, id; arrid[1] is that
        // id.
        if (lVacancyFor.Text != "")
        {
            arrid = lVacancyFor.Text.Split(splitChar, StringSplitOptions.None);
            sb.Append(" and VacancyMaster.VacancyId =" + SqlLiteral(arrid[1]));
        }

        // Each multi-select list becomes an IN clause on the CanEmpInfo column for that dimension.
        if (lGrade.Text != "")
        {
            sb.Append(" and CanEmpInfo.gr_code in (");
            sb.Append(BuiltSqlString(lGrade.Text));
            sb.Append(")");
        }
        if (lBranch.Text != "")
        {
            sb.Append(" and CanEmpInfo.br_code in (");
            sb.Append(BuiltSqlString(lBranch.Text));
            sb.Append(")");
        }

        if (lDept.Text != "")
        {
            sb.Append(" and CanEmpInfo.dept in (");
            sb.Append(BuiltSqlString(lDept.Text));
            sb.Append(")");
        }
        if (lDesig.Text != "")
        {
            sb.Append(" and CanEmpInfo.DesigId in (");
            sb.Append(BuiltSqlString(lDesig.Text));
            sb.Append(")");
        }
        if (txtDivision.Text != "")
        {
            sb.Append(" and CanEmpInfo.DivisionId in (");
            sb.Append(BuiltSqlString(txtDivision.Text));
            sb.Append(")");
        }
        if (txtUnit.Text != "")
        {
            sb.Append(" and CanEmpInfo.UnitID in (");
            sb.Append(BuiltSqlString(txtUnit.Text));
            sb.Append(")");
        }
        if (txtCategory.Text != "")
        {
            sb.Append(" and CanEmpInfo.CategoryID in (");
            sb.Append(BuiltSqlString(txtCategory.Text));
            sb.Append(")");
        }
        if (txtGroup.Text != "")
        {
            sb.Append(" and CanEmpInfo.GroupId in (");
            sb.Append(BuiltSqlString(txtGroup.Text));
            sb.Append(")");
        }

        // By this point HdnCompId holds only the id that HdnCompId_ValueChanged split out.
        if (HdnCompId.Value != "")
        {
            sb.Append(" and User_Info.CompId=");
            sb.Append(SqlLiteral(HdnCompId.Value));
        }
        
        // A chosen referrer adds both the referrer type and the referrer id. Without one, only the
        // type is added, unless "All" is selected.
        if (lCompName.Text != "")
        {
                sb.Append(" and CandidateMaster.RefBy=");
                sb.Append(SqlLiteral(dp_RefBy.Text));
                sb.Append(" and CandidateMaster.RefId=");
                sb.Append(SqlLiteral(lCompName.Text.Split(splitChar, StringSplitOptions.RemoveEmptyEntries)[1].ToString()));
        }
        else
        {
            if (dp_RefBy.SelectedValue != "All")
            {
                sb.Append(" and CandidateMaster.RefBy=");
                sb.Append(SqlLiteral(dp_RefBy.Text));
            }
        }
        // Session access-scope fragments are written against empinfo and are renamed to CanEmpInfo
        // so they apply to candidate rows. Each is appended as is after " AND ".
        if (Session["AllowGR"] != null)
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["AllowGR"]).Replace("empinfo", "CanEmpInfo"));
        }
        if (Session["AllowBR"] != null)
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["AllowBR"]).Replace("empinfo", "CanEmpInfo"));
        }
        if (Session["AllowDEPT"] != null)
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["AllowDEPT"]).Replace("empinfo", "CanEmpInfo"));
        }
        if (Session["RestrictGR"] != null)
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["RestrictGR"]).Replace("empinfo", "CanEmpInfo"));
        }
        if (Session["RestrictBR"] != null)
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["RestrictBR"]).Replace("empinfo", "CanEmpInfo"));
        }
        if (Session["RestrictDEPT"] != null)
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["RestrictDEPT"]).Replace("empinfo", "CanEmpInfo"));
        }
        return sb.ToString();
    }
    /// <summary>
    /// Choosing "All" hides the referrer picker. Any other choice shows it and clears the previous
    /// referrer, so a stale id from another type is not used as RefId.
    /// </summary>
    protected void dp_RefBy_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (dp_RefBy.SelectedValue == "All")
        {
            lbl_OrgName.Visible = false;
            lCompName.Visible = false;
            imgEmp.Visible = false;      
        }
        else
        {
            lbl_OrgName.Visible = true;
            lCompName.Visible = true;
            imgEmp.Visible = true;      
            lCompName.Text = "";
            hdnOrgName.Value = "";
            if (dp_RefBy.SelectedValue == "C")
            {
                // Each type opens the search on a different source, which writes its result into
                // hdnOrgName.
                imgEmp.OnClientClick = "openSearch1('hdnOrgName','txtHFld','ExtReferenceMaster');";
            }
            else if (dp_RefBy.SelectedValue == "A")
            {
                imgEmp.OnClientClick = "openSearch1('hdnOrgName','txtHFld','AdvMaster');";
            }
            else if (dp_RefBy.SelectedValue == "I")
            {
                imgEmp.OnClientClick = "openSearch1('hdnOrgName','txtHFld','Employee');";
            }
        }
    }
    /// <summary>
    /// lCompName then holds the picked value, and GetFilterCondition splits the referrer id out of
    /// it.
    /// </summary>
    protected void hdnOrgName_ValueChanged(object sender, EventArgs e)
    {
        lCompName.Text = hdnOrgName.Value;
    }
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            
            StringBuilder sbParam = new StringBuilder();
            StringBuilder ReportParam = new StringBuilder();
            ReportParam.Remove(0, ReportParam.Length);
            ReportParam.Append("ReportViewerRecr.aspx?ReportType=");
            ReportParam.Append(General.EncodeData("EmployeeJoiningListReport"));
            ReportParam.Append("&Paralist=");

            // Result shape: "mfiltercondition$<condition><group
            // condition>$mfrmdt$<from>$mtodt$<to>". The group condition is attached straight after
            // the filter text.
            sbParam.Append("mfiltercondition$" + GetFilterCondition());
            sbParam.Append(ExtraGroupFilter1.GetMultiGroupCondition());
            //If Extra Group Filters has a Validation Error Show The Error
            if (!ExtraGroupFilter1.IsValid)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }

            // Dates are passed exactly as typed; EmpJoiningListReport hands them on to the data
            // layer unchanged.
            sbParam.Append("$mfrmdt$" + txtFromDate.Text);
            sbParam.Append("$mtodt$" + txtToDate.Text);

            // The panels switch even when no rows come back; in that case the viewer is hidden and
            // an info message is shown.
            EmpJoiningListReport(sbParam.ToString());
            pnlReportForm.Visible = false;
            pnlReportViewer.Visible = true;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false skips ending the response, so no thread abort is raised inside this
            // catch.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Clears every hidden field, label and text box that GetFilterCondition reads, then resets the
    /// extra group filter.
    /// </summary>
    protected void btnClearSelection_Click(object sender, EventArgs e)
    {
        txtFromDate.Text = "";
        txtToDate.Text = "";
        hdnVacancyFor.Value = "";
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnCompId.Value = "";
        HdnDesigId.Value = "";
        hdnOrgName.Value = "";
        txtHFld.Value = "";        
        hdnFilterCond.Value = "";
        HdnDivisionId.Value = "";
        HdnUnitId.Value = "";
        HdnCategoryId.Value = "";
        HdnGroupId.Value = "";
        dp_RefBy.SelectedIndex = 0;
        // The handler is called directly with null arguments, which it ignores, so the referrer
        // controls are hidden again for "All".
        dp_RefBy_SelectedIndexChanged(null, null);
        lVacancyFor.Text = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        txtCompName.Text = "";
        lCompName.Text = "";
        lDesig.Text = "";
        txtDivision.Text = "";
        txtUnit.Text = "";
        txtCategory.Text = "";
        txtGroup.Text = "";
        ExtraGroupFilter1.ClearSelection();
    }
    protected void hdnVacancyFor_ValueChanged(object sender, EventArgs e)
    {
        // The raw picker text is kept; GetFilterCondition later takes the id segment from it.
        lVacancyFor.Text = hdnVacancyFor.Value;
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }
    /// <summary>
    /// Parses the parameter string built by btnView_Click, fetches the rows and binds them to the
    /// local report.
    /// </summary>
    private void EmpJoiningListReport(string Paralist)
    {
        try
        {
            objCandidateMaster = new CandidateMaster(System.Convert.ToString(Session["Provider"]));
            string[] arr = { "$" };
            string sfromDate = "";
            string stoDate = "";
            string RefName = "";
            string FilterCondition = "";
            // Each key's value is the next element; "mfiltercondition$$mfrmdt$A$mtodt$B" gives an
            // empty condition, from A and to B.
            String[] Parameterlist = Paralist.Split(arr, StringSplitOptions.None);
            for (int i = 0; i < Parameterlist.Length; i++)
            {
                if (Parameterlist[i] == "mfiltercondition")
                {
                    FilterCondition = Parameterlist[i + 1];
                }
                else if (Parameterlist[i] == "mfrmdt")
                {
                    sfromDate = Parameterlist[i + 1];

                }
                else if (Parameterlist[i] == "mtodt")
                {
                    stoDate = Parameterlist[i + 1];

                }
            }
            DataTable dtTr = objCandidateMaster.GetEmpJoiningLstRpt(sfromDate, stoDate, FilterCondition);
            if (dtTr.Rows.Count > 0)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(dtTr.Rows.Count);
                // Photo names are replaced with URLs before binding, and external images are
                // enabled below so the report can load them.
                ShowEmpImage(ref dtTr);
                foreach (DataRow dr in dtTr.Rows)
                {
                    // RefId is parsed as an integer. The looked-up name is cut at its first dash,
                    // so a value such as "Agency-5" becomes "Agency".
                    RefName = objCandidateMaster.fillRefDetails(dr["RefBy"].ToString(), Convert.ToInt32(dr["RefId"].ToString()));
                    dr["RefName"] = RefName.Remove(RefName.IndexOf("-"));
                }

                    ReportViewer1.Visible = true;
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Recr/EmpJoiningListReport.rdlc");
                    // The data source name must match the dataset name defined in the RDLC, or the
                    // report finds no data.
                    ReportDataSource datasource = new ReportDataSource("VacancyList_EmpJoiningLstRpt", dtTr);
                    this.ReportViewer1.LocalReport.EnableExternalImages = true;
                    // These four parameter names must exist in the RDLC. The company name falls
                    // back to "" when the helper returns null.
                    ReportParameter[] parm = new ReportParameter[4];
                    parm[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompName.Text.Trim()) ?? ""));
		            parm[1] = new ReportParameter("UniqueInfo1", hdnUniqueInfo1.Value);
		            parm[2] = new ReportParameter("UniqueInfo2", hdnUniqueInfo2.Value);
		            parm[3] = new ReportParameter("UniqueInfo3", hdnUniqueInfo3.Value);
                    this.ReportViewer1.LocalReport.SetParameters(parm);
                    // Sources from an earlier View are cleared first, so only the current table is
                    // bound.
                    this.ReportViewer1.LocalReport.DataSources.Clear();
                    this.ReportViewer1.LocalReport.DataSources.Add(datasource);
                    this.ReportViewer1.LocalReport.Refresh();
                
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing true ends the response at once.
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    private void ShowEmpImage(ref DataTable dt)
    {
        string urlWithoutPath = Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "");
        int queryStart = urlWithoutPath.IndexOf("?");
        string BaseURl = queryStart >= 0 ? urlWithoutPath.Remove(queryStart) : urlWithoutPath;
        foreach (DataRow dr in dt.Rows)
        {
            string empPhoto = Convert.ToString(dr["CanPhoto"]);
            string photoUploadPath = "EmpPhotoes";
            // If the candidate's photo file exists on disk, its URL is used; otherwise the row
            // points at the default EmpPhoto.jpg in EmpPhotoes.
            if (System.IO.File.Exists(General.GetUserDataPath(Recr_PhotoUploadPath,empPhoto)))
                dr["CanPhoto"] = General.GetImagePath(Recr_PhotoUploadPath, empPhoto, BaseURl + Request.ApplicationPath + "/");
            else
                dr["CanPhoto"] = General.GetImagePath(photoUploadPath, "EmpPhoto.jpg", BaseURl + Request.ApplicationPath + "/");
        }
    }
}
