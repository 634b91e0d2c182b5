/*
 * A Web Forms page that filters a settings log report by top menu, module, action, user type, user
 * IP, employee, date range and an archive flag, and shows the result in a ReportViewer. On first
 * load it fills the IP and user-type lists for everyone. Non-admin users also get the top menu and
 * module lists filled, while admins only get the selection view made active. On every request
 * Page_Load reloads the parameter-value and caption tables for the report named by Label1 into
 * instance fields. GenerateReport then fills those tables from the filter controls and hands them
 * to the viewer together with the session connection string.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;
using WebConnection;

public partial class ADM_SettingsLogRpt : SpineLapp
{
    /// <summary>
    /// Being static, this one report helper instance is shared by every request and user of the
    /// page in the application.
    /// </summary>
    private static clsGeneralRpt objRpt = new clsGeneralRpt();
    /// <summary>
    /// These tables live on the page instance, which is rebuilt per request, so Page_Load must
    /// reload them every time, postbacks included.
    /// </summary>
    private Hashtable parmValuTab, paramCaptionTab;
    #region "Eventss"

    #region "Page_Load"
    /// <summary>
    /// Bind Initial data and access rights during page load
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            BindInitialData();
            LoadDropdownlists();
        }
        string outMsg;
        // This runs outside the IsPostBack check because Page_Load precedes control events, so
        // btnView_Click finds both tables already loaded.
        objRpt.LoadReportParamCaption(Label1.Text.Trim(), out parmValuTab, out paramCaptionTab, out outMsg);
        lblErrMsg.Text = outMsg;
    }
    #endregion

    #region "btnView_Click"
    /// <summary>
    /// View button click event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            lblErrMsg.Text = "";
            lblMsg.Text = "";
            if (ValidateData() == true)
            {
                GenerateReport();
            }
        }
        catch (Exception ex)
        {
            // GenerateReport rethrows its errors, so report failures reach this handler and are
            // shown with their stack trace.
            lblErrMsg.Text = ex.Message.ToString() + ex.StackTrace.ToString();
        }
    }
    #endregion

    #region "btnClear_Click"
    /// <summary>
    /// Clear Button click event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Resets every filter to its all-values entry; user type uses "0" for that, the other
        // lists use "ALL".
        drpTopMenu.SelectedValue = "ALL";
        drpModule.SelectedValue = "ALL";
        drpUserType.SelectedValue = "0";
        drpUserIP.SelectedValue = "ALL";
        lEmp.Text = "";
        HdnEmp.Value = "";
        txtFromDate.Text = "";
        txtToDate.Text = "";
        drpAction.SelectedValue = "ALL";
        chkGetReportFromArchiveData.Checked = false;
    }
    #endregion

    #region "btnBack_Click"
    /// <summary>
    /// Back click event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns from the report view to the filter selection view.
        MultiView1.SetActiveView(SelectView);
    }
    #endregion

    #region "HdnEmp_ValueChanged"
    /// <summary>
    /// Employee value change event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        string[] parts;
        if (HdnEmp.Value != "")
        {
            // The hidden value is split on '~' and its second segment is shown, e.g. "12~Smith"
            // displays "Smith".
            parts = HdnEmp.Value.Split('~');
            lEmp.Text = parts[1];
        }
        else
        {
            lEmp.Text = "";
        }
    }
    #endregion

    protected void drpModule_SelectedIndexChanged(object sender, EventArgs e)
    {
        drpAction.Items.Clear();
        clsSettingsLogRpt.GetSelectionActionList(ref drpAction, int.Parse(drpTopMenu.SelectedValue), int.Parse(drpModule.SelectedValue));
    }

    protected void drpTopMenu_SelectedIndexChanged(object sender, EventArgs e)
    {
        drpModule.Items.Clear();
        drpAction.Items.Clear();
        // Modules are refilled before actions so the action list is built from the module selected
        // after the refill.
        clsSettingsLogRpt.GetSelectionModuleList(ref drpModule, int.Parse(drpTopMenu.SelectedValue));
        clsSettingsLogRpt.GetSelectionActionList(ref drpAction, int.Parse(drpTopMenu.SelectedValue), int.Parse(drpModule.SelectedValue));
    }
    #endregion
    #region "Functions"

    #region "ValidateData"
    /// <summary>
    /// Validate before filtering the report
    /// </summary>
    /// <returns></returns>
    public bool ValidateData()
    {
        // The order check runs only when both dates are filled; one or no date passes validation.
        if (!string.IsNullOrEmpty(txtFromDate.Text.Trim()) && !string.IsNullOrEmpty(txtToDate.Text.Trim()))
        {
            // Returns true when the from date is later than the to date, which blocks the report.
            if (clsGeneral.CompareDates(ref txtFromDate, ref txtToDate))
            {
                lblErrMsg.Text = "From Date Can Not Be Greater Than To Date";
                return false;
            }
        }
        return true;
    }
    #endregion

    #region "BindInitialData"
    /// <summary>
    /// Bind initial data before clicking of view button
    /// </summary>
    public void BindInitialData()
    {
        // The admin flag is cached under the hidden guid plus "IsUserAdmin"; "Y" in any letter
        // case counts as admin.
        string isUserAdmin = CacheManager.GetValue(hdnguId.Value.Trim() + "IsUserAdmin");
        if (isUserAdmin.Equals("Y", StringComparison.OrdinalIgnoreCase))
        {
            MultiView1.SetActiveView(SelectView);
        }
        else
        {
            decimal recUserId = 0;
            decimal recUserGrpId = 0;
            // Looks up the user's group id through the contact row whose GUID matches the session
            // user, using a bound parameter.
            DataSet LDS = SqlHelper.ExecuteDataset(Session["TCS"].ToString(), CommandType.Text, "SELECT RECUSERGRPID FROM USERTABLE WHERE RECUSERID = (SELECT RECUSERID FROM CONTACTTABLE WHERE GUID = @Guid)", new SqlParameter("@Guid", Session["SpineUser"].ToString()));
            if (LDS != null && LDS.Tables.Count > 0 && LDS.Tables[0].Rows.Count > 0)
            {
                recUserGrpId = decimal.Parse(LDS.Tables[0].Rows[0]["RECUSERGRPID"].ToString());
            }
            // The top menu is bound first because module binding reads its selected value.
            BindLeafByUserType(ref drpTopMenu, recUserId,"ALL");
            BindModulesByUser(drpModule, recUserId, decimal.Parse(drpTopMenu.SelectedValue), "ALL");
            drpTopMenu.SelectedIndexChanged += drpTopMenu_SelectedIndexChanged;
            drpModule.SelectedIndexChanged += drpModule_SelectedIndexChanged;
        }
    }
    #endregion

    public void LoadDropdownlists()
    {
        // These two lists are filled for admins and non-admins alike.
        clsSettingsLogRpt.GetSelectionUserIPList(ref drpUserIP);
        clsSettingsLogRpt.GetSelectionUserTypeList(ref drpUserType);
    }

    #region "GenerateReport"
    /// <summary>
    /// Generate report from the sql connection
    /// </summary>
    public void GenerateReport()
    {
        try
        {      
            // Captures the filter values first, then builds the parameters and copies them into
            // the caption and value tables, before pushing everything to the viewer.
            objRpt.getReportParameters(drpTopMenu.SelectedValue, drpModule.SelectedValue, drpUserType.SelectedValue, drpUserIP.SelectedValue, HdnEmp.Value, txtFromDate.Text, txtToDate.Text, drpAction.SelectedValue);
            objRpt.MakeReportParameterWithValues();
            objRpt.ReplaceParamCaptionwithValue(ref parmValuTab, ref paramCaptionTab);
            objRpt.UpdateReportWithParameter(ref ReportViewer1, parmValuTab, paramCaptionTab, Label1.Text.Trim(), Session["TCS"].ToString(),chkGetReportFromArchiveData.Checked);
        }
        catch (Exception ex)
        {
            // Rethrows so btnView_Click's catch displays the error.
            throw ex;
        }
    }
    #endregion

    #endregion
}
