/*
 * Lets a user filter workflow log records and view them as a local RDLC report. The employee,
 * approver and module lists come from hidden fields, and the flag and status choices come from
 * dropdowns. GetFilterCondition turns these into a chain of SQL clauses that each begin with " and
 * ". btnView_Click packs that string and the date range into a $-delimited list, which
 * WorkFlowLogReport unpacks, passes to WorkFlowRules.getWorkFlowLogReport and hands to ShowReport.
 * The View and Back buttons switch between the form panel and the viewer panel.
 */
using System;
using System.Text;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using Microsoft.Reporting;
using Microsoft.Reporting.WebForms;
using SpineWorkFlow;

public partial class WF_WorkFlowLogRpt : System.Web.UI.Page
{
    /// <summary>
    /// Created anew on each report run from the session's "Provider" value, just before the log
    /// query.
    /// </summary>
    private SpineWorkFlow.WorkFlowRules objWorkFlowRules = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect with its default end-response behaviour raises an abort exception,
        // which the empty catch absorbs. The return is therefore never reached.
        try
        {
            #region Check Invalid Request
            lblErrMsg.Text = "Invalid Request";
            divPageContainer.Visible = false;
            Response.Redirect("~/LogOff.aspx");
            #endregion
            return;
        }
        catch (Exception)
        {
        }

    }
    #region Page_Load Related Procedure
    #region Fill ComboBook
    /// <summary>
    /// Each dropdown's first item is "All" with value "ALL", which GetFilterCondition treats as no
    /// filter on that column. btnClear_Click also resets each list to this first item.
    /// </summary>
    private void fillComboBox()
    {
        #region Approved Flag
        drpApprovedFlag.Items.Clear();
        drpApprovedFlag.Items.Add(new ListItem("All", "ALL"));
        drpApprovedFlag.Items.Add(new ListItem("Yes", "Y"));
        drpApprovedFlag.Items.Add(new ListItem("No", "N"));
        #endregion
        #region Enabled Flag
        drpEnabledFlag.Items.Clear();
        drpEnabledFlag.Items.Add(new ListItem("All", "ALL"));
        drpEnabledFlag.Items.Add(new ListItem("Yes", "Y"));
        drpEnabledFlag.Items.Add(new ListItem("No", "N"));
        #endregion
        #region Viewed Flag
        drpViewedFlag.Items.Clear();
        drpViewedFlag.Items.Add(new ListItem("All", "ALL"));
        drpViewedFlag.Items.Add(new ListItem("Yes", "Y"));
        drpViewedFlag.Items.Add(new ListItem("No", "N"));
        #endregion
        #region Status
        drpStatus.Items.Clear();
        drpStatus.Items.Add(new ListItem("All", "ALL"));
        // These status values go straight into an unquoted Action_ID comparison, so they must stay
        // numeric text.
        drpStatus.Items.Add(new ListItem("In Process", "0"));
        drpStatus.Items.Add(new ListItem("Approved", "2"));
        drpStatus.Items.Add(new ListItem("Rejected", "3"));
        drpStatus.Items.Add(new ListItem("Lapsed", "4"));
        #endregion
    }
    #endregion
    #endregion

    #region Page_PreInit
    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only accepts a Theme assignment during PreInit or earlier, which is why this is
        // not done in Page_Load.
        Page.Theme = General.LoadTheme();
    }
    #endregion

    #region Get Filter Condition
    private string GetFilterCondition()
    {
        // The result is empty when nothing is chosen. Example: employees "E1,E2" plus Status
        // "Approved" give " and WorkFlow_Log.emp_code in ('E1','E2') and WorkFlow_Log.Action_ID =
        // 2".
        StringBuilder strConTemp = new StringBuilder();

        //Emp
        if (lEmp.Text != "")
        {
            strConTemp.Append(" and WorkFlow_Log.emp_code in (");
            strConTemp.Append(SafeInList(lEmp.Text));
            strConTemp.Append(")");
        }

        //Approved By
        if (lEmp0.Text != "")
        {
            strConTemp.Append(" and WorkFlow_Log.Apr_Emp_Code in (");
            strConTemp.Append(SafeInList(lEmp0.Text));
            strConTemp.Append(")");
        }

        //Module
        if (lblModule.Text != "")
        {
            strConTemp.Append(" and WorkFlow_Log.WorkModule_ID in (");
            strConTemp.Append(SafeInList(lblModule.Text));
            strConTemp.Append(")");
        }

        //Approved Flag
        if (drpApprovedFlag.SelectedValue != "ALL")
        {
            // Y/N flag values are wrapped in single quotes, while the status value below is
            // appended bare.
            strConTemp.Append(" and WorkFlow_Log.Approved_Flag = '");
            strConTemp.Append(drpApprovedFlag.SelectedValue);
            strConTemp.Append("'");
        }

        //Enabled Flag
        if (drpEnabledFlag.SelectedValue != "ALL")
        {
            strConTemp.Append(" and WorkFlow_Log.Enabled_Flag = '");
            strConTemp.Append(drpEnabledFlag.SelectedValue);
            strConTemp.Append("'");
        }

        //Viewed Flag
        if (drpViewedFlag.SelectedValue != "ALL")
        {
            strConTemp.Append(" and WorkFlow_Log.Viewed_Flag = '");
            strConTemp.Append(drpViewedFlag.SelectedValue);
            strConTemp.Append("'");
        }

        //Status
        if (drpStatus.SelectedValue != "ALL")
        {
            strConTemp.Append(" and WorkFlow_Log.Action_ID = ");
            strConTemp.Append(drpStatus.SelectedValue);
        }

        return strConTemp.ToString();
    }

    /// <summary>
    /// Splits on commas and trims each item. A number in invariant culture, such as "-3.5", is
    /// emitted bare. An item already wrapped in quotes is unwrapped and then requoted. Anything
    /// else is quoted with inner quotes doubled.
    /// </summary>
    private static string SafeInList(string strList)
    {
        StringBuilder strSafe = new StringBuilder();
        // Example: "12, 'AB',x'y" becomes "12,'AB','x''y'". An empty item, as from "A,,B", fails
        // the number test and becomes ''.
        foreach (string strItem in strList.Split(','))
        {
            string strValue = strItem.Trim();
            decimal decValue;
            // The separator is added before any branch runs, so the continue for numbers still
            // leaves items comma-joined.
            if (strSafe.Length > 0)
                strSafe.Append(",");

            // The length check stops a lone "'" from being stripped to an empty string. After
            // unwrapping, the value falls through to the quoting below, so "'O'Brien'" becomes
            // 'O''Brien'.
            if (strValue.Length >= 2 && strValue.StartsWith("'") && strValue.EndsWith("'"))
                strValue = strValue.Substring(1, strValue.Length - 2);
            else if (decimal.TryParse(strValue, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decValue))
            {
                strSafe.Append(strValue);
                continue;
            }

            strSafe.Append("'");
            strSafe.Append(strValue.Replace("'", "''"));
            strSafe.Append("'");
        }
        return strSafe.ToString();
    }
    #endregion

    #region Module
    protected void hdnModule_ValueChanged(object sender, EventArgs e)
    {
        // Removes at most one trailing comma, then at most one leading comma. For example
        // ",M1,M2," becomes "M1,M2", and "," becomes empty.
        lblModule.Text = hdnModule.Value;

        if (lblModule.Text != "")
        {
            if (lblModule.Text.Substring(lblModule.Text.Length - 1, 1) == ",")
            {
                lblModule.Text = lblModule.Text.Substring(0, lblModule.Text.Length - 1);
                // Returning here skips the Substring(0, 1) below, which would fail on an empty
                // string.
                if (lblModule.Text == "")
                    return;
            }

            if (lblModule.Text.Substring(0, 1) == ",")
                lblModule.Text = lblModule.Text.Substring(1, lblModule.Text.Length - 1);
        }
    }
    #endregion

    #region Emp_Command
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Same trimming as the module handler: ",E1,E2," becomes "E1,E2".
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
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
        }
    }
    #endregion

    #region Emp0_Command
    protected void HdnEmp0_ValueChanged(object sender, EventArgs e)
    {
        // Same trimming as the other two handlers, applied to the approver list.
        lEmp0.Text = HdnEmp0.Value;

        if (lEmp0.Text != "")
        {
            if (lEmp0.Text.Substring(lEmp0.Text.Length - 1, 1) == ",")
            {
                lEmp0.Text = lEmp0.Text.Substring(0, lEmp0.Text.Length - 1);
                if (lEmp0.Text == "")
                    return;
            }
            if (lEmp0.Text.Substring(0, 1) == ",")
                lEmp0.Text = lEmp0.Text.Substring(1, lEmp0.Text.Length - 1);
        }
    }
    #endregion

    #region Button

    #region View
    protected void btnView_Click(object sender, EventArgs e)
    {
        StringBuilder strPara = new StringBuilder();
        StringBuilder strQS = new StringBuilder();

        strQS.Append("~/WF/WFReportViewer.aspx?ReportType=LogReport");
        strQS.Append("&Paralist=");

        // The list reads "mFilter$<filter>$FromDt$<from>$ToDt$<to>". Every key is followed by a
        // value, even an empty one, so WorkFlowLogReport always finds a piece after each key. No
        // value may contain "$", or the pieces shift.
        strPara.Append("mFilter");
        strPara.Append("$");
        strPara.Append(GetFilterCondition());

        strPara.Append("$");
        strPara.Append("FromDt");
        strPara.Append("$");
        strPara.Append(txtFromDt.Text);

        strPara.Append("$");
        strPara.Append("ToDt");
        strPara.Append("$");
        strPara.Append(txtToDt.Text);

        // The report is built in this request before the panels swap, so the viewer panel opens
        // already loaded.
        WorkFlowLogReport(strPara.ToString());

        pnlReportForm.Visible = false;
        pnlReportViewer.Visible = true;
    }
    #endregion

    #region Clear
    protected void btnClear_Click(object sender, EventArgs e)
    {
        txtHFld.Value = "";
        txtFromDt.Text = "";
        txtToDt.Text = "";
        hdnFilterCond.Value = "";

        HdnEmp0.Value = "";
        HdnEmp.Value = "";
        hdnModule.Value = "";

        lEmp.Text = "";
        lEmp0.Text = "";
        lblModule.Text = "";

        // Each dropdown is reset only when it has items, because index 0 does not exist in an
        // empty list.
        if (drpApprovedFlag.Items.Count > 0)
            drpApprovedFlag.SelectedIndex = 0;

        if (drpEnabledFlag.Items.Count > 0)
            drpEnabledFlag.SelectedIndex = 0;

        if (drpViewedFlag.Items.Count > 0)
            drpViewedFlag.SelectedIndex = 0;

        if (drpStatus.Items.Count > 0)
            drpStatus.SelectedIndex = 0;
    }
    #endregion

    #region btnBack_Click

    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }
    #endregion

    #endregion

    #region ShowReport

    #region DataSet
    private void ShowReport(string reportName, string DatasetXsd, System.Data.DataTable dsSource, string mReportName)
    {

        ReportViewer1.Visible = true;
        // MapPath turns the app-relative "~/Reports/..." path into the file path LocalReport loads
        // from.
        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);


        // The name passed as DatasetXsd must match the dataset name declared inside the RDLC, or
        // the report cannot bind the table.
        ReportDataSource rptDataSource = new ReportDataSource(DatasetXsd, dsSource);

        ReportParameter[] arrParam = null;
        arrParam = new ReportParameter[2];
        // Convert.ToString of a missing session entry gives an empty string, so the CompanyName
        // parameter is never null.
        arrParam[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
        arrParam[1] = new ReportParameter("ReportName", mReportName);
        ReportViewer1.LocalReport.SetParameters(arrParam);

        // Clearing first means a repeat View replaces the previous table instead of adding a
        // second source.
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(rptDataSource);
        ReportViewer1.LocalReport.Refresh();

    }
    #endregion

    #endregion

    #region WorkFlowLogReport
    private void WorkFlowLogReport(string Paralist)
    {
        string mfilter = "";
        string mFromDt = "";
        string mToDt = "";


        if (Paralist != null)
        {
            // StringSplitOptions.None keeps empty pieces, so an empty date still sits right after
            // its key. Each value is read as the piece following its key name.
            string[] arrParam = Paralist.Split(new string[] { "$" }, StringSplitOptions.None);

            for (int i = 0; i < arrParam.Length; i++)
            {

                if (arrParam[i] == "mFilter")
                {
                    mfilter = arrParam[i + 1];
                }


                if (arrParam[i] == "FromDt")
                {
                    mFromDt = arrParam[i + 1];
                }

                if (arrParam[i] == "ToDt")
                {
                    mToDt = arrParam[i + 1];
                }

            }
        }

        System.Data.DataTable dt = new System.Data.DataTable();
        objWorkFlowRules = new WorkFlowRules(Convert.ToString(Session["Provider"]));
        // The date strings and filter clause go to the rules class as typed or built, with no
        // parsing here.
        dt = objWorkFlowRules.getWorkFlowLogReport(mFromDt, mToDt, mfilter);


        if (dt != null)
        {
            // With no records, the "No Records Found." text below replaces this count.
            lblRVMsg.Text = "Total Records : " + Convert.ToString(dt.Rows.Count);

            if (dt.Rows.Count > 0)
            {
                ShowReport("~/Reports/WorkFlowFullLogRpt.rdlc", "WorkFlow_WorkFlowLog", dt, "WorkFlow Log Report");
            }
            else
            {
                ReportViewer1.Visible = false;
                lblRVMsg.Text = "No Records Found.";
            }
        }
        else
        {
            // A null table from the rules class is reported separately from an empty result, and
            // in both cases the viewer is hidden.
            ReportViewer1.Visible = false;
            lblRVMsg.Text = "Cannot load report.";
            return;

        }

    }
    #endregion
}
