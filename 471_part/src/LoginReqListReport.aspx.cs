/*
 * Builds a filtered list report of login requests and shows it in a local ReportViewer. Hidden
 * fields receive picker selections for company, grade, branch, department, division, unit,
 * category, group and employee, and each ValueChanged handler copies the value into a matching
 * text box and rebuilds hdnFilterCond. When View Report is clicked, GetFilterCondition(true) joins
 * those text boxes into a string of " and ..." SQL fragments, adds the extra group filter, and
 * passes it with the date, status and approver choices to EmpUserLogin.GetLoginReqListReport. The
 * filter panel and the viewer panel are shown one at a time. Errors go through ReturnToErrorPage,
 * which stores the exception and redirects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Globalization;
using SpineCommon;
using BridaFen;

public partial class LoginReqListReport : System.Web.UI.Page
{
    /// <summary>
    /// Control fields bound to the page markup. Each Hdn* hidden field pairs with an l* (or
    /// txtCompanyName) text box: the hidden field receives the raw value, and its handler cleans
    /// that value into the text box, which GetFilterCondition then reads.
    /// </summary>
    protected ScriptManager ScriptManager1;
    protected Label Label5;
    protected Label lblErrMsg;
    protected Label lblCompany;
    protected TextBox txtCompanyName;
    protected Label lblGrade;
    protected TextBox lGrade;
    protected Label lblBranch;
    protected TextBox lBranch;
    protected Label lblDepartment;
    protected TextBox lDept;
    protected Label lblDivision;
    protected TextBox lDivision;
    protected Label lblUnit;
    protected TextBox lUnit;
    protected Label lblCategory;
    protected TextBox lCategory;
    protected Label lblGroup;
    protected TextBox lGroup;
    protected RadioButtonList rdoEmp;
    protected Label Label11;
    protected TextBox lEmp;
    protected Label Label4;
    protected DropDownList cboSubmitOnBoardAct;
    protected Label Label1;
    protected TextBox txtSubFromDate;
    protected AjaxControlToolkit.CalendarExtender txtSubFromDate_CalendarExtender2;
    protected Label Label3;
    protected TextBox txtSubToDate;
    protected AjaxControlToolkit.CalendarExtender txtSubToDate_CalendarExtender;
    protected Label Label2;
    protected DropDownList cboStatus;
    protected Label Label6;
    protected TextBox txtApprFromDt;
    protected AjaxControlToolkit.CalendarExtender txtApprFromDt_CalendarExtender;
    protected Label Label7;
    protected TextBox txtApprToDt;
    protected AjaxControlToolkit.CalendarExtender txtApprToDt_CalendarExtender;
    protected Label Label8;
    protected DropDownList cboApproverName;
    protected Panel pnlOnboardActivityNO;
    protected CheckBox chkBranch;
    protected CheckBox chkCategory;
    protected CheckBox chkGroup;
    protected CheckBox chkDivision;
    protected CheckBox chkUnit;
    protected CheckBox chkDepartment;
    protected ASP.usercontrols_extragroupfilter_ascx ExtraGroupFilter1;
    protected UpdatePanel UpdatePanel3;
    protected CheckBox chkPendingOnborad;
    protected Button btnViewReport;
    protected Button btnReset;
    protected UpdateProgress UpdateProgress2;
    protected HiddenField txtHFld;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField HdnEmp;
    protected HiddenField hdnCall;
    protected HiddenField hdnEmpStatus;
    protected HiddenField HdnCompany;
    protected Panel pnlFitler;
    protected Label LabelFormTitle;
    protected Label lblMsg;
    protected Button btnBack;
    protected Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected Panel pnlViewer;
    protected HiddenField hdnParaList;
    protected UpdatePanel UpdatePanel2;

    /// <summary>
    /// Recreated with Session["Provider"] before each data call; after each call its ex property is
    /// checked rather than relying on a thrown exception.
    /// </summary>
    EmpUserLogin objEmpUserLogin;
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Cleared on every request, postbacks included, so an error shown earlier does not
            // carry over to the next round trip.
            lblErrMsg.Text = "";
            lblErrMsg.Attributes.Remove("class");
            if (!IsPostBack)
            {
                LabelFormTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""),"");
                Label5.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""),"");
                pnlFitler.Visible = true;
                pnlViewer.Visible = false;
                // A zero result stops first-load setup, so the approver list is not filled and the
                // radio default is not set.
                if(General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0){ return; }
                General.ValidateRoleEmp("3,18");
                // The "hr" mode is what makes GetFilterCondition append the session
                // AllowALL/RestrictALL clauses. It is set only here, and the hidden field keeps it
                // across postbacks.
                hdnCall.Value = "hr";
                FillComboBox();
				// The radio selection and hdnEmpStatus are set together because the report call
				// reads hdnEmpStatus, not the radio list.
				rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
            }
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
        }
    }
    /// <summary>
    /// The theme is assigned in PreInit because ASP.NET only accepts a Page.Theme change at that
    /// stage of the lifecycle.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Fills the approver dropdown by passing an empty string to GetApproverNamesForLoginReq. Text
    /// and value fields for the binding are not set here, so they come from the control's markup.
    /// </summary>
    private void FillComboBox()
    {
        try
        {
            objEmpUserLogin = new EmpUserLogin(Convert.ToString(Session["Provider"]));
            DataTable dt = objEmpUserLogin.GetApproverNamesForLoginReq("");
            // ReturnToErrorPage does not end the response, so binding still runs after an error is
            // recorded here.
            if (objEmpUserLogin.ex != null) ReturnToErrorPage(objEmpUserLogin.ex);
            cboApproverName.DataSource = dt;
            cboApproverName.DataBind();            
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
        }
    }
    /// <summary>
    /// Builds the full filter including the employee list, queries the report rows, and on any
    /// result loads the RDLC with one data source and seven parameters, then swaps the filter panel
    /// for the viewer.
    /// </summary>
    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        try
        {
            StringBuilder mFilterCondition = new StringBuilder();
            // true adds the employee emp_code clause. The hidden-field handlers pass false, so
            // hdnFilterCond never contains it.
            mFilterCondition.Append(GetFilterCondition(true));
            mFilterCondition.Append(ExtraGroupFilter1.GetMultiGroupCondition());
          
            // IsValid is checked only after GetMultiGroupCondition has run, because that call is
            // what evaluates the extra group selections and sets ErrMsg.
            if (!ExtraGroupFilter1.IsValid)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }           
            objEmpUserLogin = new EmpUserLogin(Convert.ToString(Session["Provider"]));
            // Date boxes are passed as raw text, and the employee status comes from hdnEmpStatus,
            // which the radio handler, reset and first load keep in step with rdoEmp.
            DataTable dt = objEmpUserLogin.GetLoginReqListReport(cboSubmitOnBoardAct.SelectedValue, txtSubFromDate.Text, txtSubToDate.Text, cboStatus.SelectedValue, txtApprFromDt.Text, txtApprToDt.Text, cboApproverName.SelectedValue, Convert.ToString(hdnEmpStatus.Value ?? ""), mFilterCondition.ToString(), chkPendingOnborad.Checked);
            if (objEmpUserLogin.ex != null) ReturnToErrorPage(objEmpUserLogin.ex);
            if (dt.Rows.Count > 0)
            {
                lblMsg.Text = "Total Records : "+dt.Rows.Count;                
                // Reset clears the previous report definition and parameters, so a second run
                // loads the RDLC path and parameters fresh.
                ReportViewer1.Reset();
                ReportViewer1.Visible = true;
                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/LoginReqListReport.rdlc");
                // The name "dsLoginReqList" must match the dataset name declared in the RDLC, or
                // the report finds no data.
                Microsoft.Reporting.WebForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WebForms.ReportDataSource("dsLoginReqList", dt);
                Microsoft.Reporting.WebForms.ReportParameter[] mRptParameter = null; 
                    mRptParameter = new Microsoft.Reporting.WebForms.ReportParameter[7];                    
                    // Company name goes through General.SetCompanyNameForReport. A null result
                    // becomes an empty string, because ReportParameter values are plain strings.
                    mRptParameter[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(this.txtCompanyName.Text.Trim()) ?? ""));
                    // Each hierarchy checkbox becomes a "1"/"0" flag. For example, checked Branch
                    // and unchecked Unit give Branch="1" and Unit="0", which the report can use to
                    // show or hide those columns.
                    mRptParameter[1] = new Microsoft.Reporting.WebForms.ReportParameter("Branch", (chkBranch.Checked == true ? "1" : "0"));
                    mRptParameter[2] = new Microsoft.Reporting.WebForms.ReportParameter("Category", (chkCategory.Checked == true ? "1" : "0"));
                    mRptParameter[3] = new Microsoft.Reporting.WebForms.ReportParameter("Division", (chkDivision.Checked == true ? "1" : "0"));
                    mRptParameter[4] = new Microsoft.Reporting.WebForms.ReportParameter("Group", (chkGroup.Checked == true ? "1" : "0"));
                    mRptParameter[5] = new Microsoft.Reporting.WebForms.ReportParameter("Unit", (chkUnit.Checked == true ? "1" : "0"));
                    mRptParameter[6] = new Microsoft.Reporting.WebForms.ReportParameter("Dept", (chkDepartment.Checked == true ? "1" : "0"));                    

                    ReportViewer1.LocalReport.SetParameters(mRptParameter);
                    // Clearing before Add keeps exactly one data source on the LocalReport across
                    // repeated runs.
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(reportDataSource);
                    ReportViewer1.LocalReport.Refresh();
                    pnlFitler.Visible = false;
                    pnlViewer.Visible = true;
            }
            else
            {
                // With no rows the filter panel stays visible and the viewer is left unchanged.
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
        }
    }
    /// <summary>
    /// Returns every filter to its first-load state. Each hidden field and its display text box are
    /// cleared together so GetFilterCondition sees no stale value.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        try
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
            // The extra group filter user control has its own selection state, which is cleared
            // through its method.
            this.ExtraGroupFilter1.ClearSelection();

            txtSubFromDate.Text = "";
            txtSubToDate.Text = "";
            txtApprFromDt.Text = "";
            txtApprToDt.Text = "";
            // Each guard avoids setting index 0 on a dropdown with no items, which would throw.
            if(cboApproverName.Items.Count > 0) cboApproverName.SelectedIndex = 0;
            if(cboStatus.Items.Count > 0) cboStatus.SelectedIndex = 0;
            if(cboSubmitOnBoardAct.Items.Count > 0) cboSubmitOnBoardAct.SelectedIndex = 0;
            rdoEmp.SelectedValue = "1";
            // The status is mirrored into hdnEmpStatus because the report call reads that field.
            hdnEmpStatus.Value = rdoEmp.SelectedValue;
            chkPendingOnborad.Checked = false;
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
        }
    }
    /// <summary>
    /// Only the panels are swapped back. Filters keep their values, so the user can adjust them and
    /// run again.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlViewer.Visible = false;
        pnlFitler.Visible = true;
    }
    /// <summary>
    /// Stores the exception in GlobalFunctions.gException for the error page and redirects with
    /// endResponse false. The current request is not aborted, so code in the caller after this call
    /// still runs.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx", false);
    }
    /// <summary>
    /// Pattern shared by the hierarchy handlers: copy the hidden value into the text box and clear
    /// the employee selection when anything is chosen. Then strip at most one trailing and one
    /// leading comma and rebuild hdnFilterCond without the employee clause. Example: ",G1,G2,"
    /// becomes ",G1,G2" and then "G1,G2".
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lGrade.Text = HdnGrade.Value;
            
            // A new grade choice empties lEmp, so an earlier employee pick does not narrow the
            // report together with the new grade.
            if (lGrade.Text != "") { lEmp.Text = ""; }

            if (lGrade.Text != "")
            {
                // The trailing comma is removed before the leading one. Each check removes a
                // single character only, so ",,A" keeps one leading comma.
                if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                }
                if (lGrade.Text.Substring(0, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition(false);
            }
            hdnFilterCond.Value = GetFilterCondition(false);
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
        }
    }
    /// <summary>
    /// Same flow as the grade handler, applied to the branch list in lBranch.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lBranch.Text = HdnBranch.Value;
        
            if (lBranch.Text != "") { lEmp.Text = ""; }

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
                hdnFilterCond.Value = GetFilterCondition(false);
            }
            hdnFilterCond.Value = GetFilterCondition(false);
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
        }
    }
    /// <summary>
    /// Returns a string of clauses, each beginning with " and " (or " AND "), so it can be appended
    /// after an existing WHERE condition. Grade, branch and department go through BuiltSqlString,
    /// so every item is quoted. Company, division, group, category, unit and employee go through
    /// BuiltSqlValueList, so numeric items stay unquoted. An empty string means no filter.
    /// </summary>
    private string GetFilterCondition(bool isIncludeEmpFilter=false)
    {
        try
        {
            StringBuilder mFilterCondition = new StringBuilder();
			if (txtCompanyName.Text != string.Empty)
            {
                // Only the part after the last '-' is used as the company id. For example,
                // "Name-5" splits into ["Name","5"], and the clause becomes " and empinfo.CompId
                // =5". Text with no '-' is used whole.
                mFilterCondition.Append(" and empinfo.CompId =" + BuiltSqlValueList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
            }

            if (lGrade.Text != "")
            {
                mFilterCondition.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
            }

            if (lBranch.Text != "")
            {
                mFilterCondition.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
            }

            if (lDept.Text != "")
            {
                mFilterCondition.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
            }                     

            if (lDivision.Text != "")
            {
                mFilterCondition.Append(" and empinfo.divisionid in (" + BuiltSqlValueList(lDivision.Text) + ")");
            }

            if (lGroup.Text!="")
            {
                mFilterCondition.Append(" and empinfo.Groupid in (" + BuiltSqlValueList(lGroup.Text) + ")");
            }
            
            if (lCategory.Text!="")
            {
                mFilterCondition.Append(" and empinfo.Categoryid in (" + BuiltSqlValueList(lCategory.Text) + ")");
            }

            if (lUnit.Text != "")
            {
                mFilterCondition.Append(" and empinfo.Unitid in (" + BuiltSqlValueList(lUnit.Text) + ")");
            }

            // The employee clause is added only for the report query. Handler calls pass false.
            if (isIncludeEmpFilter)
            {
                if (lEmp.Text != "")
                {
                    mFilterCondition.Append(" and empinfo.emp_code in (" + BuiltSqlValueList(lEmp.Text) + ")");
                }
            }

            if (hdnCall.Value.ToLower() == "hr")
            {
                // Both session values must be present. They are appended as raw SQL text, each
                // joined by " AND ".
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    mFilterCondition.Append(" AND ");
                    mFilterCondition.Append(Convert.ToString(Session["AllowALL"]));
                    mFilterCondition.Append(" AND ");
                    mFilterCondition.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }
            return mFilterCondition.ToString();
        }
        catch (Exception Ex)
        {
            // On failure the caller receives an empty string, which means no filter at all, while
            // the redirect to the error page is queued.
            ReturnToErrorPage(Ex);
            return "";
        }

    }
    /// <summary>
    /// Turns a comma list into SQL literals. Empty entries are dropped and each item is trimmed.
    /// Items that parse as long are written unquoted in invariant form. All other items lose one
    /// pair of surrounding quotes, have inner quotes doubled, and are wrapped in quotes. Example:
    /// "12, 'AB', x'y" gives "12,'AB','x''y'".
    /// </summary>
    private string BuiltSqlValueList(string mStr)
    {
        List<string> values = new List<string>();
        // RemoveEmptyEntries drops ",," gaps, but an entry of only spaces survives the split and,
        // once trimmed, becomes ''.
        foreach (string item in mStr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string value = item.Trim();
            long number;
            if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            {
                values.Add(number.ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                // Surrounding quotes are stripped first so that already-quoted input is not quoted
                // twice before the doubling below.
                if (value.Length >= 2 && value.StartsWith("'") && value.EndsWith("'"))
                {
                    value = value.Substring(1, value.Length - 2);
                }
                values.Add("'" + value.Replace("'", "''") + "'");
            }
        }
        return string.Join(",", values);
    }
    /// <summary>
    /// Quotes every comma-separated entry, doubling inner single quotes and adding a comma after
    /// each. The final Substring then drops the last comma. Example: "A,B" builds "'A','B'," and
    /// returns "'A','B'". Unlike BuiltSqlValueList, entries are neither trimmed nor parsed as
    /// numbers.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            StringBuilder ps = new StringBuilder();
            string[] delimiters = { "," };
            string[] SplitedID = mStr.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
            foreach (string ID in SplitedID)
            {
                ps.Append("'" + ID.Replace("'", "''") + "',");
            }
            if (ps.ToString() != "")
            {
                if (ps.ToString().Substring(ps.ToString().Length - 1, 1) == "")
                {
                    ps.Remove(ps.Length - 1, 1);
                }
            }
            string myString;
            // If no entry survived the split, the builder is empty and a length of -1 throws. The
            // catch then redirects and returns "".
            myString = ps.ToString().Substring(0, ps.ToString().Length - 1);
            return myString;
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
            return "";
        }

    }
    /// <summary>
    /// Same flow as the grade handler, applied to the department list in lDept.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lDept.Text = HdnDept.Value;
        
            if (lDept.Text != "") { lEmp.Text = ""; }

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
                hdnFilterCond.Value = GetFilterCondition(false);
            }
            hdnFilterCond.Value = GetFilterCondition(false);
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
        }
    }
    /// <summary>
    /// Same flow as the grade handler, applied to the division list in lDivision.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lDivision.Text = HdnDivision.Value;
        
            if (lDivision.Text != "") { lEmp.Text = ""; }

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
                hdnFilterCond.Value = GetFilterCondition(false);
            }
            hdnFilterCond.Value = GetFilterCondition(false);
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
        }
    }
    /// <summary>
    /// Same flow as the grade handler, applied to the unit list in lUnit.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lUnit.Text = HdnUnit.Value;
        
            if (lUnit.Text != "") { lEmp.Text = ""; }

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
                hdnFilterCond.Value = GetFilterCondition(false);
            }
            hdnFilterCond.Value = GetFilterCondition(false);
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
        }
    }
    /// <summary>
    /// Same flow as the grade handler, applied to the category list in lCategory.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lCategory.Text = HdnCategory.Value;
        
            if (lCategory.Text != "") { lEmp.Text = ""; }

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
                hdnFilterCond.Value = GetFilterCondition(false);
            }
            hdnFilterCond.Value = GetFilterCondition(false);
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
        }
    }
    /// <summary>
    /// Same flow as the grade handler for lGroup, except that hdnFilterCond is rebuilt only when
    /// the group list is non-empty.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lGroup.Text = HdnGroup.Value;
            
            if (lGroup.Text != "") { lEmp.Text = ""; }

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
                hdnFilterCond.Value = GetFilterCondition(false);
            }            
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
        }
    }
    /// <summary>
    /// The employee picker handler calls GlobalFunctions.SetEmpStatusRDB with the hidden field,
    /// radio list and status field by reference before reading HdnEmp. Unlike the other handlers,
    /// it does not clear any other selection.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // This runs first, so lEmp is filled from HdnEmp as it stands after that call.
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
                hdnFilterCond.Value = GetFilterCondition(false);
            }
            hdnFilterCond.Value = GetFilterCondition(false);
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
        }
    }
    /// <summary>
    /// A selected value of "0" hides pnlOnboardActivityNO; any other value shows it.
    /// </summary>
    protected void cboSubmitOnBoardAct_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboSubmitOnBoardAct.SelectedValue == "0")
        {
            pnlOnboardActivityNO.Visible = false;
        }
        else
        {
            pnlOnboardActivityNO.Visible = true;
        }
    }
    /// <summary>
    /// Changing the employee status resets the employee picker through
    /// GlobalFunctions.ResetEmpFilter, so employees picked under the old status are not kept. The
    /// new status is then copied to hdnEmpStatus for the report call.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition(false);
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
	/// <summary>
	/// The raw hidden value goes straight into txtCompanyName, and GetFilterCondition later reads
	/// the id after its last '-'. A non-empty company clears the employee selection, as the
	/// hierarchy handlers do.
	/// </summary>
	protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition(false);
    }
}
