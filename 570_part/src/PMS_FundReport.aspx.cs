/*
 * Builds one of four fund reports and shows it in a local report viewer. The user picks a report
 * type, an optional fund batch and group (text holding an ID after a separator), dates, a
 * closed-batch option and employees. The view button reads these inputs and calls a Funds object
 * built from the session provider string. It passes the returned table to ShowReport, which binds
 * it and switches the multi-view to the report pane. Employee choices become a quoted SQL fragment
 * from GetFilterCondition, which is also copied into a hidden field whenever the selection or the
 * status changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Text;
using SynoDor;
public partial class PMS_FundReport : System.Web.UI.Page
{
    Funds objFunds;
    private DataTable dt = null;
    /// <summary>
    /// Separator strings for the batch and group text; the ID is taken from the second piece.
    /// </summary>
    private string[] mSeparator = SpineCommon.GlobalFunctions.getSplitChar();
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblErrMsg.Text = "";
            // Setup runs only on the first request; later postbacks rely on view state for the
            // title, the report list and the employee status.
            if (!IsPostBack)
            {
                Label10.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                MultiView1.ActiveViewIndex = 0;
                // A denied page returns here, before the CallFrom value is read and before the
                // report list is filled.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) { return; }
                General.GetCurrentEmp();
                // The decoded CallFrom value drives HR mode, which is checked case-insensitively
                // everywhere except on the next line, where it must match "HR" exactly.
                hdnCallFrm.Value = General.DecodeData(Convert.ToString(Request.QueryString["CallFrom"] ?? ""));
                if ((hdnCallFrm.Value == "HR")) General.ValidateRoleEmp("3,9");

                HideTrEmp();
                fillReportType();
                SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                rdoEmp.SelectedValue = hdnEmpStatus.Value;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    #region "Methods"
    /// <summary>
    /// A blank first entry makes SelectedValue "" mean no report chosen. Option "1" is offered only
    /// in HR mode, while values 2 to 4 are always added.
    /// </summary>
    private void fillReportType()
    {
        try
        {
            dpReport.Items.Clear();
            dpReport.Items.Add(new ListItem("", ""));
            if (hdnCallFrm.Value.ToLower() == "hr")
            {
                dpReport.Items.Add(new ListItem("Fund Allocation Report", "1"));
            }
            dpReport.Items.Add(new ListItem("Fund Distribution List Report", "2"));
            dpReport.Items.Add(new ListItem("Fund Distribution Summary Report", "3"));
            dpReport.Items.Add(new ListItem("Employee Wise Summary Report", "4"));
        }
        catch(Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Copies the value picked on the client into the text box that getFundGroupID later parses.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        txtFundGroup.Text = HdnGroup.Value;
    }
    protected void HdnFundBatch_ValueChanged(object sender, EventArgs e)
    {
        txtFundBatch.Text = HdnFundBatch.Value;
    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            if (dpReport.SelectedValue =="")
            {
                Message.ShowInfo_UP((System.Web.UI.Page)this, "Please Select Report", "Info");
                return;
            }

            SetFundObj();
            // The IDs already come back as ints; a blank box yields 0.
            int mFundBatchID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(getFundBatchID()));
            int mFunGroupID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(getFundGroupID()));
            int empNo = General.GetCurrentEmp();
            string repName = "";
            // HR mode passes employee number 0 instead of the current employee's number.
            if (hdnCallFrm.Value.ToLower() == "hr")
            {
                empNo = 0;
            }

            if (dpReport.SelectedValue=="1")
            {
                // The allocation report takes no employee filter, status or employee number.
                dt = objFunds.GetFundAllocationDetailRpt(mFundBatchID, mFunGroupID, txtFromDate.Text, txtToDate.Text, chkClosedBatch.Checked);
                if(chkFundGproup.Checked)
                {
                    repName = "FundAllocationRpt_Grp.rdlc";
                   
                }
                else
                {
                    repName = "FundAllocationRpt.rdlc";
                }
                ShowReport("~/Reports/" + repName, "FundAllocationRpt_DS", dt);
            }
            else if (dpReport.SelectedValue=="2")
            {
                // Reports 2 and 3 fetch the same data with the flag set to true and differ only in
                // layout. Report 4 passes false and uses the summary layout and dataset name.
                dt = objFunds.GetFundDistributionDetailRpt(mFundBatchID, mFunGroupID, txtFromDate.Text, txtToDate.Text, chkClosedBatch.Checked, GetFilterCondition(), true, empNo, hdnEmpStatus.Value);
                ShowReport("~/Reports/FundDistributionRpt.rdlc","FundDistributionRpt_DS",dt);
               

            }
            else if (dpReport.SelectedValue=="3")
            {
                dt = objFunds.GetFundDistributionDetailRpt(mFundBatchID, mFunGroupID, txtFromDate.Text, txtToDate.Text, chkClosedBatch.Checked, GetFilterCondition(), true, empNo, hdnEmpStatus.Value);
                ShowReport("~/Reports/FundDistributionRpt_Grp.rdlc", "FundDistributionRpt_DS", dt);
            }
            else if (dpReport.SelectedValue =="4")
            {
                dt = objFunds.GetFundDistributionDetailRpt(mFundBatchID, mFunGroupID, txtFromDate.Text, txtToDate.Text, chkClosedBatch.Checked, GetFilterCondition(), false, empNo, hdnEmpStatus.Value);
                ShowReport("~/Reports/FundDistributionSummRpt.rdlc", "FundDistributionSummRpt_DS", dt);
      
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    private void SetFundObj()
    {
        objFunds = new SynoDor.Funds(Convert.ToString(Session["Provider"]));
    }
    /// <summary>
    /// A null or empty table only shows an info message and leaves the selection view active.
    /// Otherwise it sets the record count, the path, the dataset and the parameters, then shows the
    /// report view.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
       try
        {

            if (dsSource == null)
	        {
                Message.ShowInfo_UP((System.Web.UI.Page)this, "No Data in Report ", "Info");
	        }
            else if (dsSource.Rows.Count == 0)
            {
                Message.ShowInfo_UP((System.Web.UI.Page)this, "No details available", "Info");
               
            }
            else
            {
                lblMsg.Text = "Total Records : " + dsSource.Rows.Count;
                ReportViewer1.Visible = true;
                ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
                // The dataset name must match the one declared in the .rdlc file, or the report
                // finds no data.
                Microsoft.Reporting.WebForms.ReportDataSource rds = new Microsoft.Reporting.WebForms.ReportDataSource(DatasetXsd, dsSource);
                Microsoft.Reporting.WebForms.ReportParameter[] parms = null;
                // These three parameter names, spelled as they stand, must exist in every report
                // file used here, or SetParameters throws.
                parms = new Microsoft.Reporting.WebForms.ReportParameter[3];
                parms[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                parms[1] = new Microsoft.Reporting.WebForms.ReportParameter("ReporTitle", Convert.ToString(dpReport.SelectedItem.Text ?? ""));
                // RepeatGroup is "1" whenever the group box is ticked, whatever the report type,
                // and an empty string otherwise.
                string sep = chkFundGproup.Checked ? "1" : "";
                parms[2] = new Microsoft.Reporting.WebForms.ReportParameter("RepeatGroup", sep);
                ReportViewer1.LocalReport.SetParameters(parms);

                

                // Clearing first keeps exactly one data source bound across repeated views.
                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(rds);
                ReportViewer1.LocalReport.Refresh();
                MultiView1.ActiveViewIndex = 1;
            }

        }
        catch (Exception ex)
        {
            string strVal;
            strVal = ex.Message;
           
        }
    }
    /// <summary>
    /// The text is expected as name, separator, ID; for example "Batch A" + separator + "12" gives
    /// 12. Blank text gives 0, while text without a separator throws, and btnView_Click catches it.
    /// </summary>
    private int getFundBatchID() 
    {
        if (txtFundBatch.Text.Trim() != "")
        {
            string[] arr = txtFundBatch.Text.Split(mSeparator, StringSplitOptions.None);
            return Convert.ToInt32(arr[1]);
        }
        else
        {
            return 0;
        }

    }
    private int getFundGroupID()
    {
        if (txtFundGroup.Text.Trim() != "")
        {
            string[] arr = txtFundGroup.Text.Split(mSeparator, StringSplitOptions.None);
            return Convert.ToInt32(arr[1]);
        }
        else
        {
            return 0;
        }
    }


    /// <summary>
    /// Returns the chosen report value, or "2,3,4" when none is chosen.
    /// </summary>
    private string getSelectedGoalType()
    {
      string strValue="";

      if (dpReport.SelectedValue == "")
          strValue = "2,3,4";
        else
            strValue = dpReport.SelectedValue;

      return strValue;
    }

    #endregion
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
        lblMsg.Text=string.Empty;
    }

    /// <summary>
    /// Clears the batch, group, employee and date inputs, then re-runs the dropdown handler so the
    /// row visibility matches the blank selection.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        try
        {
            txtFundBatch.Text = "";
            HdnFundBatch.Value = "";
            dpReport.SelectedIndex = 0;
            txtFundGroup.Text = "";
            HdnGroup.Value = "";
            ClearSelection();
            dpReport_SelectedIndexChanged(null, null);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Recomputes the employee status and the displayed list after an employee pick, then trims one
    /// trailing and one leading comma. For example ",E1,E2," becomes "E1,E2".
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
                    // A list that was only "," returns here, leaving hdnFilterCond unchanged.
                    return;
                }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        // This runs for an empty list too, so clearing employees drops the emp_code clause from
        // the stored filter.
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Splits on commas and skips empty pieces. Each piece is trimmed, its outer single quotes are
    /// stripped and any inner quote is doubled. For example "E1, 'E2'" gives 'E1','E2', and empty
    /// input gives an empty string.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string lStrOutPut = "";
        string[] mArr;
        string list;
        string[] mSepDelimit = new string[1] { "," };
        mArr = mStr.Split(mSepDelimit, StringSplitOptions.RemoveEmptyEntries);
        foreach (string list_loopVariable in mArr)
        {
            list = list_loopVariable.Trim().Trim('\'').Replace("'", "''");
            lStrOutPut = lStrOutPut + "'" + list + "',";
        }
        if (lStrOutPut != "")
        {
            if (lStrOutPut.Substring(lStrOutPut.Length - 1, 1) == ",")
            {
                lStrOutPut = lStrOutPut.Substring(0, lStrOutPut.Length - 1);
            }
        }
        return lStrOutPut;
    }

    /// <summary>
    /// Rebuilt on every GetFilterCondition call, so nothing carries over between calls.
    /// </summary>
    StringBuilder sb;
    /// <summary>
    /// The fragment starts with " and" so it can follow an existing condition. It is empty when no
    /// employee is listed and either HR mode is off or either session value is null.
    /// </summary>
    public string GetFilterCondition()
    {
        sb = new StringBuilder();
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltSqlString(lEmp.Text));
            sb.Append(")");
        }

        if (hdnCallFrm.Value.ToLower() == "hr")
        {
            if ((Session["RestrictALL"] != null) && (Session["AllowALL"] != null))
            {
                // Both session strings are inserted as they stand, joined with " And ".
                sb.Append(" And " + Convert.ToString(Session["RestrictALL"]) + " And " + Convert.ToString(Session["AllowALL"]));
            }
        }

        return sb.ToString();
    }
    /// <summary>
    /// Resets the employee selection, the status and the dates to page defaults. The batch fields
    /// are left to the caller.
    /// </summary>
    public void ClearSelection()
    {
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        lEmp.Text = "";
        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
        txtFromDate.Text = txtToDate.Text = string.Empty;
    }
    /// <summary>
    /// A status change discards the chosen employees before the filter is rebuilt, so the stored
    /// filter drops any emp_code clause.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Shows the employee rows for any selection other than "1", including blank, and shows the
    /// checkbox row only for "1".
    /// </summary>
    protected void dpReport_SelectedIndexChanged(object sender, EventArgs e)
    {
        HideTrEmp();
        if (dpReport.SelectedValue != "1")
        {
            trEmp.Visible= trEmp1.Visible= true;
        }
        
        if (dpReport.SelectedValue == "1")
        {
            trRptchk.Visible = true;
        }

    }

    /// <summary>
    /// Hides all three optional rows so each dropdown change starts from the same state.
    /// </summary>
    private void HideTrEmp()
    {
        trRptchk.Visible = trEmp.Visible = trEmp1.Visible = false;
    }
    
}
