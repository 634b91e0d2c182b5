/*
 * Builds a conveyance report page where the user picks a date range, category, status, employee
 * status and organisational filters, then renders a list or summary RDLC report in a ReportViewer.
 * Each hidden-field change handler copies a comma-separated selection into a label and trims stray
 * commas. It then rebuilds the filter text with GetFilterCondition. btnView_Click rebuilds the
 * filter from those labels and fetches a DataSet through ConveyanceTrans. It hands the first table
 * to ShowReport and switches MultiView1 to the report view. btnBack_Click returns to the form and
 * Reset clears every filter.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

using System.Data.SqlClient;
using SpineCommon;
using SpineAttendance;

public partial class Cust_ConveyanceReport_LU : System.Web.UI.Page
{
    /// <summary>
    /// Created anew on each View click from the Session "Provider" value, so no instance carries
    /// over between requests.
    /// </summary>
    SpineAttendance.ConveyanceTrans objConveyanceTrans = null;
      #region GlobalPageMethods
    /// <summary>
    /// Typed accessor that casts the request's profile object to DefaultProfile.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile { get { return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile)); } }
    /// <summary>
    /// Typed accessor that casts the running application object to the project's MvcApplication
    /// type.
    /// </summary>
    protected global::AlreRex.MvcApplication ApplicationInstance { get { return ((global::AlreRex.MvcApplication)(this.Context.ApplicationInstance)); } }
    #endregion GlobalPageMethods

    #region GARVENOR_Events
    /// <summary>
    /// The theme is assigned here because ASP.NET only accepts Page.Theme changes during PreInit or
    /// earlier.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, postbacks included, so text from a previous
        // action never lingers.
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        if(!IsPostBack)
        {
            // When access is refused the method returns before the dropdowns are filled, leaving
            // the form empty.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath+Request.Url.Query) == false)
                return;
            //Get UserDetails
            General.GetCurrentEmp();
            
            //Write Page Title
            Label1.Text = General.GetMenuTitle((Convert.ToString(Request["mnusr"] ?? "")), (""));
            
            // Runs only on the first load because the list items persist across postbacks through
            // view state; calling it again would add duplicates.
            Filldrp();            
            // The second radio item is preselected, and hdnEmpStatus is set to match because it,
            // not the radio list, is what the report query receives.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = ("1");

           
            // View 0 holds the filter form and view 1 holds the report viewer.
            MultiView1.ActiveViewIndex = 0;           
        }
    }
    #endregion GARVENOR_Events

    #region GARVENOR_Functions 
    /// <summary>
    /// The category values are sparse ("1", "3", "4"); the blank first entry lets the user leave
    /// the category unfiltered.
    /// </summary>
    private void Filldrp()
    {

        drpReportType.Items.Add(new ListItem("List Report", "list"));
        drpReportType.Items.Add(new ListItem("Summary Report", "summary"));

        drpCategory.Items.Add(new ListItem("", ""));
        drpCategory.Items.Add(new ListItem("ADDITIONAL WORK", "1"));
        drpCategory.Items.Add(new ListItem("WORKED ON WEEKLY OFF", "3"));
        drpCategory.Items.Add(new ListItem("WORKED ON PAID HOLIDAY", "4"));

        drpStatus.Items.Add(new ListItem("All", "All"));
        drpStatus.Items.Add(new ListItem("In Process", "I"));
        drpStatus.Items.Add(new ListItem("Approved", "A"));        
        drpStatus.Items.Add(new ListItem("Rejected", "R"));
        drpStatus.Items.Add(new ListItem("Lapsed", "L"));
    }

    /// <summary>
    /// The filter is rebuilt from the labels here instead of being read from hdnFilterCond, so the
    /// current label contents always decide the query.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            objConveyanceTrans = new ConveyanceTrans(Convert.ToString(Session["Provider"]));
            DataSet dsCallLetter = null;
            string reportName = ("");
            string reportDataset = ("");
                             

            //List Report

            if(drpReportType.SelectedValue == "list")
            {
                // List and summary reports take identical arguments and differ only in the data
                // call, the RDLC file and the data source name.
                dsCallLetter = objConveyanceTrans.ConveyanceListReport(txtAttenFromDate.Text, txtAttenToDate.Text, drpCategory.SelectedValue, GetFilterCondition(),drpStatus.SelectedValue, hdnEmpStatus.Value);
                reportName = ("~/Reports/ConveyanceListReport.rdlc");
                reportDataset = ("ConveyanceDS_ListReport");
            }
            else if(drpReportType.SelectedValue == "summary")
            {
                dsCallLetter = objConveyanceTrans.ConveyanceSummaryReport(txtAttenFromDate.Text, txtAttenToDate.Text, drpCategory.SelectedValue, GetFilterCondition(),drpStatus.SelectedValue, hdnEmpStatus.Value);
                reportName = ("~/Reports/ConveyanceSummaryReport.rdlc");
                reportDataset = ("ConveyanceDS_SummaryReport");
            }

            // A report type other than "list" or "summary" also leaves the DataSet null and ends
            // up here.
            if(dsCallLetter == null)
            {
                Message.ShowError_UP(this,"* Can not display report.", "Error");
            }
            else if(dsCallLetter.Tables[0].Rows.Count == 0)
            {
                Message.ShowInfo_UP(this,"No details available", "Info");
            }
            else
            {
                ShowReport(reportName , reportDataset, dsCallLetter.Tables[0]);
                MultiView1.ActiveViewIndex = 1;
            }
        }
        catch(Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false to Redirect lets the current request finish instead of aborting the
            // thread; the exception is parked in a shared field for the error page.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Shows the given table through an RDLC file; DatasetXsd must match the data source name
    /// declared inside that report, or the report cannot bind its data.
    /// </summary>
    private void ShowReport(string reportName,string DatasetXsd, DataTable dsSource)
    {
        try
        {
            // Reset drops the previous report's definition and data so switching between list and
            // summary does not reuse stale state.
            ReportViewer1.Reset();
            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);

            Microsoft.Reporting.WebForms.ReportDataSource rdsCallRpt = new Microsoft.Reporting.WebForms.ReportDataSource(DatasetXsd, dsSource);

            Microsoft.Reporting.WebForms.ReportParameter[] paramReport = null;
            paramReport = new Microsoft.Reporting.WebForms.ReportParameter[1];
            // The company text is passed through SetCompanyNameForReport, with null turned into an
            // empty string, and supplied as the "CompanyName" report parameter.
            paramReport[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim())??""));
            ReportViewer1.LocalReport.SetParameters(paramReport);

            // Clearing first ensures exactly one data source is bound on each render.
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(rdsCallRpt);

            ReportViewer1.LocalReport.Refresh();
        }
        catch(Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
       MultiView1.ActiveViewIndex = 0;
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        Reset();
    }

    /// <summary>
    /// Clears every filter label, hidden field and date, but keeps the report type and status
    /// selections as they are.
    /// </summary>
    private void Reset()
    {
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtAttenFromDate.Text = "";
        txtAttenToDate.Text = "";        
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        // The company field is cleared too, so GetFilterCondition no longer adds the company
        // clause.
        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;

        if (drpCategory.Items.Count > 0)
            drpCategory.SelectedIndex = 0;


        // The employee status goes back to "1" and hdnEmpStatus is synced, matching the default
        // set on first load.
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
      

    }

    
    /// <summary>
    /// The same pattern repeats for each filter. The hidden value is copied into its label, and
    /// choosing a value clears the employee selection. One trailing and one leading comma are then
    /// stripped. Example: ",G1,G2," becomes ",G1,G2" and then "G1,G2".
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;

        if(lGrade.Text != "")
        {
            lEmp.Text = "";
            if(lGrade.Text.Substring(lGrade.Text.Length-1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length-1);
                // A value of just "," becomes empty here; the early return skips rebuilding
                // hdnFilterCond, and GetFilterCondition then ignores the empty label.
                if(lGrade.Text == "")
                    return;
            }
            if(lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length-1);
            }
        }
        // Runs even when the value is empty, so clearing a selection also drops its clause from
        // the stored filter.
        hdnFilterCond.Value = GetFilterCondition();        
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;

        if(lBranch.Text != "")
        {
            lEmp.Text = "";
            if(lBranch.Text.Substring(lBranch.Text.Length-1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length-1);
                if(lBranch.Text == "")
                    return;
            }
            if(lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length-1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();        
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;

        if(lDept.Text != "")
        {
            lEmp.Text = "";
            if(lDept.Text.Substring(lDept.Text.Length-1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length-1);
                if(lDept.Text == "")
                    return;
            }
            if(lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length-1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();        
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;

        if(lDivision.Text != "")
        {
            lEmp.Text = "";
            if(lDivision.Text.Substring(lDivision.Text.Length-1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length-1);
                if(lDivision.Text == "")
                    return;
            }
            if(lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length-1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();        
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;

        if(lUnit.Text != "")
        {
            lEmp.Text = "";
            if(lUnit.Text.Substring(lUnit.Text.Length-1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length-1);
                if(lUnit.Text == "")
                    return;
            }
            if(lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length-1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();        
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;

        if(lCategory.Text != "")
        {
            lEmp.Text = "";
            if(lCategory.Text.Substring(lCategory.Text.Length-1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length-1);
                if(lCategory.Text == "")
                    return;
            }
            if(lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length-1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();        
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;

        if(lGroup.Text != "")
        {
            lEmp.Text = "";
            if(lGroup.Text.Substring(lGroup.Text.Length-1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length-1);
                if(lGroup.Text == "")
                    return;
            }
            if(lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length-1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();        
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The radio list and hdnEmpStatus are handed by reference to SetEmpStatusRDB before the
        // label is updated. Unlike the other handlers, the employee label itself is not cleared.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;

        if(lEmp.Text != "")
        {
            if(lEmp.Text.Substring(lEmp.Text.Length-1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length-1);
                if(lEmp.Text == "")
                    return;
            }
            if(lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length-1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();             
    }

    /// <summary>
    /// Returns a run of clauses that each start with " and ", or an empty string when nothing is
    /// selected. Each label's values are quoted through BuiltSqlString.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder s = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)        
           s.Append(" and empinfo.CompId ='" + txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1].Trim().Replace("'", "''") + "'");       

        if(lGrade.Text != "")
            s.Append(" and empinfo.gr_code in (" + (BuiltSqlString(lGrade.Text)) + ")");

        if(lBranch.Text != "")
            s.Append(" and empinfo.br_code in (" + (BuiltSqlString(lBranch.Text)) + ")");  

        if(lDept.Text != "")
            s.Append(" and empinfo.dept in (" + (BuiltSqlString(lDept.Text)) + ")");  

        if(lDivision.Text != "")
            s.Append(" and empinfo.divisionid in (" + (BuiltSqlString(lDivision.Text)) + ")");  

        if(lGroup.Text != "")
            s.Append(" and empinfo.Groupid in (" + (BuiltSqlString(lGroup.Text)) + ")");  

        if(lCategory.Text != "")
            s.Append(" and empinfo.Categoryid in (" + (BuiltSqlString(lCategory.Text)) + ")");  

        if(lUnit.Text != "")
            s.Append(" and empinfo.Unitid in (" + (BuiltSqlString(lUnit.Text)) + ")");

        if(lEmp.Text != "")
            s.Append(" and empinfo.emp_code in (" + (BuiltSqlString(lEmp.Text)) + ")");

        // The Session "AllowALL" and "RestrictALL" strings are appended only in HR mode and only
        // when both are non-empty.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Convert.ToString(Session["AllowALL"]) != ""
                && Convert.ToString(Session["RestrictALL"]) != "")
            {
                s.Append(" AND ");
                s.Append(Convert.ToString(Session["AllowALL"]));
                s.Append(" AND ");
                s.Append(Convert.ToString(Session["RestrictALL"]));
            }

        }

        return s.ToString();
    }

    /// <summary>
    /// Turns a comma list into quoted SQL literals. Example: "A,B'C," splits into "A" and "B'C"
    /// (empty entries dropped). That gives "'A','B''C',", and the final comma is cut off, leaving
    /// "'A','B''C'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder objStr = new StringBuilder();
        string[] arr= mStr.Split(new string[]{","}, StringSplitOptions.RemoveEmptyEntries);
        foreach(string i in arr)
        {                                          
            objStr.Append("'" + i.Replace("'", "''") + "',");    
        }
                   
        if(objStr.ToString() != "")
        {   
            if(objStr.ToString().Substring(objStr.ToString().Length-1 , 1 )  == "")
            {
                objStr.Remove(objStr.Length - 1 , 1);
            }     
        }
        
        // Removes the trailing comma left by the loop, so the input needs at least one non-empty
        // entry.
        string str = objStr.ToString().Substring(0, objStr.ToString().Length-1 );
        return str;
    }

    /// <summary>
    /// hdnEmpStatus is updated before the filter is rebuilt so both reflect the new radio choice.
    /// ResetEmpFilter receives the employee hidden field and label.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// The whole hidden value, display name included, is copied into the textbox.
    /// GetFilterCondition later extracts the id after the last '-'.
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

    #endregion GARVENOR_Functions


}
