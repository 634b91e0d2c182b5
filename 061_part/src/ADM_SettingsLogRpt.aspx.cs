/*
 * Web Forms page that filters a settings-change log and shows the matching rows in a local report.
 * On first load it checks role access, may set the page to "hr" mode, and calls fillCombo to fill
 * cascading drop-downs from the log data: top menu narrows module, and module narrows user IP.
 * Changing the top menu or module runs fillCombo again. btnView builds the filter values, fetches
 * rows through WebConnection.UserWebLog and switches MultiView1 to the report view, and btnBack
 * switches it back.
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
using Microsoft.Reporting.WebForms;

public partial class ADM_SettingsLogRpt : System.Web.UI.Page
{
    /// <summary>
    /// Reassigned to a new instance in fillCombo and btnView before each use, so it carries no
    /// state between calls.
    /// </summary>
    WebConnection.UserWebLog objUserWebLog = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so a message from an earlier postback does not linger.
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        if (!IsPostBack)
        {
            General.ValidateRoleEmp("2,3,18");
            if (General.ApplyGRBR_Restriction())
            {
                // The "hr" value later makes btnView add the session-based employee conditions.
                hdnCallFrm.Value = "hr";
            }
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            fillCombo();
            MultiView1.ActiveViewIndex = 0;
        }
    }

    protected void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    private void fillCombo()
    {
        // Fixed items are added only while the list is empty, so repeated fillCombo calls do not
        // duplicate them.
        if (drpUserType.Items.Count == 0)
        {
            drpUserType.Items.Add(new ListItem("", ""));
            drpUserType.Items.Add(new ListItem("Web", "2"));
            drpUserType.Items.Add(new ListItem("Payroll", "1"));        
        }

        if (drpAction.Items.Count == 0)
        {
            drpAction.Items.Add(new ListItem("", ""));
            drpAction.Items.Add(new ListItem("Added", "1"));
            drpAction.Items.Add(new ListItem("Edited", "2"));
            drpAction.Items.Add(new ListItem("Deleted", "3"));
        }

        System.Web.UI.WebControls.SqlDataSource ds = new System.Web.UI.WebControls.SqlDataSource();
        DataTable dt = null;
        DataTable objdt = null;
        DataTable objdt1 = null;
        DataTable objdt2 = null;
        objUserWebLog = new WebConnection.UserWebLog();

        // The log query is narrowed by the top menu first, then by the module, and otherwise runs
        // unfiltered.
        if (drpTopMenu.SelectedValue != "")
        {
            objUserWebLog.getUserWebLog(ref ds, drpTopMenu.SelectedValue, "", ""); 
        }
        else if (drpModule.SelectedValue != "")
        {
            objUserWebLog.getUserWebLog(ref ds, "", drpModule.SelectedValue, "");
        }
        else
        {
            objUserWebLog.getUserWebLog(ref ds, "", "", "");
        }

        if (ds != null)
        {
            dt = ((System.Data.DataView)ds.Select(DataSourceSelectArguments.Empty)).ToTable();
        }

        if (dt != null)
        {
            // Bound only once, with the distinct TopMenuName values and a blank first entry that
            // means no filter.
            if (drpTopMenu.Items.Count == 0)
            {
                objdt = dt.DefaultView.ToTable(true, new string[] { "TopMenuName" });
                drpTopMenu.DataSource = objdt;
                drpTopMenu.DataTextField = "TopMenuName";
                drpTopMenu.DataValueField = "TopMenuName";
                drpTopMenu.DataBind();
                drpTopMenu.Items.Insert(0, "");
            }

            // The module list is rebuilt when it is empty or no module is selected. A chosen
            // module keeps its list, so the selection survives.
            if (drpModule.Items.Count == 0 || ((drpTopMenu.SelectedValue != "" && drpModule.SelectedValue == "") || (drpTopMenu.SelectedValue == "" && drpModule.SelectedValue == "")))
            {
                drpModule.DataSource = null;

                if (drpTopMenu.SelectedValue != "")
                {
                    // Quotes are doubled so a name containing an apostrophe stays valid in the
                    // RowFilter expression.
                    dt.DefaultView.RowFilter = "TopMenuName='" + drpTopMenu.SelectedValue.Replace("'", "''") + "'";
                }

                objdt1 = dt.DefaultView.ToTable(true,new string[]{"ModuleName"});
                
                drpModule.DataSource = objdt1;
                drpModule.DataTextField = "ModuleName";
                drpModule.DataValueField = "ModuleName";
                drpModule.DataBind();        
                drpModule.Items.Insert(0, "");
            }

            drpUserIP.DataSource = null;

            if (drpModule.SelectedValue != "")
            {
                // This replaces any top-menu RowFilter, so the IP list reflects only the chosen
                // module.
                dt.DefaultView.RowFilter = "ModuleName='" + drpModule.SelectedValue.Replace("'", "''") + "'";
            }
            
            // The IP list is rebuilt on every call from whatever RowFilter is active.
            objdt2 = dt.DefaultView.ToTable(true, new string[] { "UserIP" });
            drpUserIP.DataSource = objdt2;
            drpUserIP.DataTextField = "UserIP";
            drpUserIP.DataValueField = "UserIP";
            drpUserIP.DataBind();
            drpUserIP.Items.Insert(0, "");
        }
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmp.Text = HdnEmp.Value;
    }

    protected void drpTopMenu_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clearing the selection makes the module value read as empty, so fillCombo rebuilds the
        // module list for the new top menu.
        drpModule.SelectedIndex = -1;
        fillCombo(); 
    }

    protected void drpModule_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillCombo();      
    }
    
    protected void btnView_Click(object sender, EventArgs e)
    {
        DataTable dtResult = null;

        int Emp_code = 0;
        string EmpWiseCondition = string.Empty;
        
        // The employee text holds a name and a code, and the code is the second split part. With
        // the "--" separator the code is negated, so "Name--42" gives -42. A non-numeric code
        // makes Convert.ToInt32 throw.
        if (lEmp.Text != "")
        { 
            string[] spearator = SpineCommon.GlobalFunctions.getSplitChar();
            if (lEmp.Text.Contains("--"))
            {
                spearator = new string[] { "--" };
            }
            string[] empNameCode = lEmp.Text.Split(spearator, StringSplitOptions.None);

            if (empNameCode.Length > 1)
            {
                Emp_code = Convert.ToInt32(empNameCode[1]);
            }

            if (lEmp.Text.Contains("--"))
            {
                Emp_code *= -1;
            }
        }
        // Both session fragments are appended, each after " AND ", only when both are present.
        if (hdnCallFrm.Value.ToLower() == "hr" || General.ApplyGRBR_Restriction())
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                EmpWiseCondition += " AND ";
                EmpWiseCondition += Convert.ToString(Session["AllowALL"]);
                EmpWiseCondition += " AND ";
                EmpWiseCondition += Convert.ToString(Session["RestrictALL"]);

            }
        }
        objUserWebLog = new WebConnection.UserWebLog();
        dtResult = objUserWebLog.UserWebLogReport(drpTopMenu.SelectedValue, drpModule.SelectedValue, drpUserType.SelectedValue, Emp_code, txtFromDate.Text, txtToDate.Text, drpUserIP.SelectedValue, drpAction.SelectedValue, EmpWiseCondition, chkGetReportFromArchiveData.Checked);

        // The report is shown only when rows exist. Otherwise an info message appears and the
        // viewer is hidden, though the view still switches.
        if (dtResult.Rows.Count > 0)
        {
            lblMsg1.Text = "Total Records : "+Convert.ToString(dtResult.Rows.Count);
            ShowReport("~/Reports/SettingsLogReport.rdlc", "SettLog_Settings_Log", dtResult);
        }
        else
        {
            lblMsg1.Text = "";
            Message.ShowInfo_UP(this, "No details available", "Info");
            ReportViewer1.Visible=false;
        }
        // Widened for the report view; btnBack restores 750px.
        table1.Width = "98%";
        MultiView1.ActiveViewIndex = 1;
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        table1.Width = "750px";
        MultiView1.ActiveViewIndex = 0;
    }

    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        ReportViewer1.Visible = true;
        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);

        // DatasetXsd must match a dataset name defined in the .rdlc file, or the report cannot
        // bind its data.
        ReportDataSource ds1 = new ReportDataSource(DatasetXsd, (DataTable)dsSource);

        ReportParameter[] parameters = new ReportParameter[1];

        // The report takes one parameter, CompanyName, read from the session. A missing value
        // becomes an empty string.
        parameters[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));

        ReportViewer1.LocalReport.SetParameters(parameters);
     
        // Clearing first ensures only the current result is bound to the report.
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(ds1);
        
        ReportViewer1.LocalReport.Refresh();      
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        txtFromDate.Text = "";
        txtToDate.Text = "";
        lEmp.Text = "";
        HdnEmp.Value = "";
        txtHFld.Value = "";

        // Each guard resets a list to its blank first entry only when it has items. The module and
        // IP lists are not rebuilt here.
        if (drpTopMenu.Items.Count > 0)
        {
            drpTopMenu.SelectedIndex = 0;
        }

        if (drpModule.Items.Count > 0)
        {
            drpModule.SelectedIndex = 0;
        }

        if (drpUserType.Items.Count > 0)
        {
            drpUserType.SelectedIndex = 0;
        }

        if (drpUserIP.Items.Count > 0)
        {
            drpUserIP.SelectedIndex = 0;
        }

        if (drpAction.Items.Count > 0)
        {
            drpAction.SelectedIndex = 0;
        }

        chkGetReportFromArchiveData.Checked = false;
    }
}
