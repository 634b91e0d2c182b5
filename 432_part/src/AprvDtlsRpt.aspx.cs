/*
 * Builds the approver-details report page: the user picks a workflow module, an approver level, an
 * approver and employee filters, and the page renders the matching approver rows or unassigned
 * employees in a local ReportViewer. The hidden-field handlers turn each picker's comma list into
 * a label and rebuild an SQL filter fragment through GetFilterCondition. btnShow_Click packs that
 * fragment and the chosen keys into one "$"-separated string, and LoadReport splits it back into
 * the string fields. ApproverList or ApproverNotAssignedList then fetches a DataSet and hands its
 * first table to ShowReport.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineWorkFlow;
using Microsoft.Reporting.WebForms;
using SpineCommon;
// ReSharper disable once CheckNamespace
public partial class WF_AprvDtlsRpt : System.Web.UI.Page
{
    /// <summary>
    /// These fields live on a page instance that is created anew for each request, so their values
    /// only carry from btnShow_Click into LoadReport within the same postback.
    /// </summary>
    int mCol = 0;
    ApproverWorkFlow objWF = null;
    WorkFlowRules objWorkFlowRules = null;
    DataSet ds = null;

    /// <summary>
    /// Holds alternating key and value tokens, as in "mFilter$ and ...$mModule$3". LoadReport reads
    /// them back into the m-prefixed fields below.
    /// </summary>
    string Paralist = "";
    string mEmpCode = "";
    string ReportType = "";
    string mFilter = "";
    string mApprCode = "";
    string mModuleId = "";
    string mModuleName = "";
    string mLvlId = "";
    string mLvlName = "";
    string mFromDt = "";
    string mToDt = "";

    #region "Function"

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Cleared on every request so a message from an earlier postback is not shown again.
            lblErrMsg.Text = "";
            lblErrMsg.Attributes.Remove("class");

            if (!IsPostBack)
            {
                // Checks the current employee and its role before any list is filled, and only on
                // the first load.
                General.GetCurrentEmp();
                General.ValidateRoleEmp("2,3");
                lblReportVwHeader.Text = Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                // The "hr" marker makes GetFilterCondition append the session restriction clauses.
                if (General.ApplyGRBR_Restriction())
                {
                    hdnCallFrm.Value = "hr";
                }

                trAprLvl.Visible = true;
                // DataBind replaces the items, so the "All" entry with value 0 is inserted
                // afterwards. A DropDownList with no selection reports item 0 as selected, so the
                // level list is first filled for "All".
                WorkFlowRules.WorkModule_Mast(ref mCol, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
                cboModuleName.DataBind();
                cboModuleName.Items.Insert(0, new ListItem("All", "0"));
                ApproverWorkFlow.FillApproverLevel(cboModuleName.SelectedItem.Value, ref SqlDataSource2, Convert.ToString(Session["Provider"]));
                hdnModuleId.Value = cboModuleName.SelectedValue;
                cboAprLvl.DataBind();
                cboAprLvl.Items.Insert(0, new ListItem("All", "0"));

                FilldrpFilter();

                // Keeps the radio list and hdnEmpStatus in step, as rdoEmp_SelectedIndexChanged
                // and btnReset_Click also do.
                rdoEmp.Items[1].Selected = true;             
                hdnEmpStatus.Value = "1";
                rdoAppr.SelectedValue = "";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false lets the current response finish instead of ending it at once. The
            // exception stored in gException is left for the error page to read.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void Pay99MasterFilter1_Load(object sender, EventArgs e)
    {
    }

    void Page_PreInit(Object sender, EventArgs e)
    {
        // Page.Theme can only be assigned during PreInit, before controls are built.
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Builds the parameter string, loads the chosen report and swaps the form panel for the viewer
    /// panel. The URL in localParalist is built but never used for navigation.
    /// </summary>
    protected void btnShow_Click(object sender, EventArgs e)
    {
        try
        {
            StringBuilder global = new StringBuilder();
            StringBuilder localParalist = new StringBuilder();

            string[] _str = SpineCommon.GlobalFunctions.getSplitChar();
            // Splits the hidden approver value on the shared separators. The code takes the second
            // piece as the approver code, so the value is expected to carry at least two parts.
            string[] mApprCode = hdnApprCode.Value.Split(_str, StringSplitOptions.RemoveEmptyEntries);
            localParalist.Append("~/WF/WFReportViewer.aspx?ReportType=" + cboAprv.SelectedValue);
            localParalist.Append("&Paralist=");
            global.Append("mFilter$" + GetFilterCondition());
            // The group condition is appended right after the filter with no "$" key, so
            // LoadReport reads it as part of the mFilter value unless it brings its own
            // separators.
            global.Append(ExtraGroupFilter1.GetMultiGroupCondition());
            // Validity is checked after GetMultiGroupCondition has run, and an invalid selection
            // stops the request before any report loads.
            if (ExtraGroupFilter1.IsValid == false)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }
            global.Append("$mModule$" + cboModuleName.SelectedValue);
            global.Append("$mModuleName$" + cboModuleName.SelectedItem.Text);
            if (mApprCode.Length > 0)
            {
                global.Append("$mApprCode$" + mApprCode[1]);
            }
            else 
            {
                global.Append("$mApprCode$");
            }
            global.Append("$mLvlId$" + cboAprLvl.SelectedValue);
            // This test reads the report-type list (cboAprv), not the level list. The level name
            // is therefore only sent for the unassigned-employee report.
            if (cboAprv.SelectedValue != "0")
            {
                global.Append("$mLvlName$" + cboAprLvl.SelectedItem.Text);
            }

            ReportType = cboAprv.SelectedValue;
            Paralist = global.ToString();
            
            LoadReport();

            pnlReportForm.Visible = false;
            pnlReportViewer.Visible = true;

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void hdnApprCode_ValueChanged(object sender, EventArgs e)
    {
        txtApprName.Text = "";
        txtApprName.Text = hdnApprCode.Value;
    }

    // Employee Filter : Hidden Field Value Changed
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // Each picker handler takes the hidden comma list, strips one leading and one trailing
        // comma, and rebuilds the filter. For example ",G1,G2," becomes "G1,G2".
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            // Choosing a grade clears any single-employee selection, so the two kinds of filter
            // are not combined. The branch, department, division, unit, category, group and
            // company handlers do the same.
            lEmp.Text = "";
        }
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        // Runs again outside the if, so clearing the grade also refreshes the stored filter.
        hdnFilterCond.Value = GetFilterCondition();
    }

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
                if (lBranch.Text == "")
                {
                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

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
                if (lDept.Text == "")
                {
                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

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
                if (lDivision.Text == "")
                {
                }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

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
                if (lUnit.Text == "")
                {
                }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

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
                if (lCategory.Text == "")
                {
                }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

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
                if (lGroup.Text == "")
                {
                }
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            // Unlike the other handlers, the group handler has no second call, so the stored
            // filter is refreshed only while a group remains selected.
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The employee-status radio list is updated before lEmp is read from HdnEmp.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {
                }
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
    /// Returns a string of " and ..." clauses on the empinfo columns, or an empty string when no
    /// filter is set. Callers put it after an existing WHERE condition.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder strFilter = new StringBuilder();


        if (txtCompanyName.Text != string.Empty)
        {
            // Only the text after the last '-' in the company box is used. For example, "Acme - 5"
            // gives " 5", which BuiltInList trims to 5, producing " and empinfo.CompId =5".
            strFilter.Append(" and empinfo.CompId =" + BuiltInList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        }

        if (lGrade.Text != "")
        {
            // Grade, branch and department codes always go through BuiltSqlString, which quotes
            // every item. The id columns below use BuiltInList instead, which leaves numbers
            // unquoted.
            strFilter.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            strFilter.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            strFilter.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            strFilter.Append(" and empinfo.divisionid in (" + BuiltInList(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            strFilter.Append(" and empinfo.Groupid in (" + BuiltInList(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            strFilter.Append(" and empinfo.Categoryid in (" + BuiltInList(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            strFilter.Append(" and empinfo.Unitid in (" + BuiltInList(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            strFilter.Append(" and empinfo.emp_code in (" + BuiltInList(lEmp.Text) + ")");
        }

        if (hdnCallFrm.Value.ToLower() == "hr")
        {
            // Both session values must be present. Each one is joined with " AND " as a ready-made
            // condition.
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                strFilter.Append(" AND ");
                strFilter.Append(Convert.ToString(Session["AllowALL"]));
                strFilter.Append(" AND ");
                strFilter.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        return strFilter.ToString();
    }

    /// <summary>
    /// Turns a comma list into an SQL IN list. Whole numbers go in bare, and every other item is
    /// quoted with its apostrophes doubled. An item that is already quoted is first unwrapped so it
    /// is not escaped twice. For example, "12, 'A''B',C" gives "12,'A''B','C'".
    /// </summary>
    private string BuiltInList(string mStr)
    {
        StringBuilder strList = new StringBuilder();
        // Empty entries are dropped, so ",5,,7," gives "5,7".
        foreach (string item in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string val = item.Trim();
            long num;
            if (strList.Length > 0)
            {
                strList.Append(",");
            }
            if (long.TryParse(val, out num))
            {
                strList.Append(num);
            }
            else
            {
                if (val.Length >= 2 && val.StartsWith("'") && val.EndsWith("'"))
                {
                    val = val.Substring(1, val.Length - 2).Replace("''", "'");
                }
                strList.Append("'" + val.Replace("'", "''") + "'");
            }
        }
        return strList.ToString();
    }

    /// <summary>
    /// Quotes every comma-separated item and doubles its apostrophes, then cuts the trailing comma.
    /// For example, "G1,O'K" gives "'G1','O''K'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder strFilter = new StringBuilder();
        string[] _mstr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string str in _mstr)
        {
            strFilter.Append("'" + str.Replace("'", "''") + "',");
        }
        if (strFilter.ToString() != "")
        {
            if (strFilter.ToString().Substring(strFilter.ToString().Length - 1, 1) == "")
            {
                strFilter.Remove(strFilter.Length - 1, 1);
            }
        }
        // The final Substring removes the comma left after the last item. The earlier check
        // compares a one-character string with "", which never matches.
        return strFilter.ToString().Substring(0, strFilter.ToString().Length - 1);
    }

    protected void cboModuleName_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The level list depends on the module, so it is rebound, and "All" is inserted again
        // because DataBind drops inserted items.
        ApproverWorkFlow.FillApproverLevel(cboModuleName.SelectedItem.Value, ref SqlDataSource2, Convert.ToString(Session["Provider"]));
        hdnModuleId.Value = cboModuleName.SelectedValue;
        cboAprLvl.DataBind();
        cboAprLvl.Items.Insert(0, new ListItem("All", "0"));
    }

    /// <summary>
    /// Walks the "$"-split tokens and assigns the token that follows each known key. For example,
    /// ["mModule","3","mLvlId","0"] sets mModuleId to "3" and mLvlId to "0". Keys that are not sent
    /// leave their field at "".
    /// </summary>
    private void LoadReport()
    {
        string[] strPara = { "$" };
        if (Paralist != null)
        {
            string[] strList = Paralist.Split(strPara, StringSplitOptions.None);

            for (int i = 0; i < strList.Length; i++)
            {
                if (strList[i] == "mFilter")
                {
                    mFilter = strList[i + 1];
                }
                if (strList[i] == "mModule")
                {
                    mModuleId = strList[i + 1];
                }
                if (strList[i] == "mModuleName")
                {
                    mModuleName = strList[i + 1];
                }
                if (strList[i] == "mApprCode")
                {
                    mApprCode = strList[i + 1];
                }
                if (strList[i] == "mLvlId")
                {
                    mLvlId = strList[i + 1];
                }
                if (strList[i] == "mLvlName")
                {
                    mLvlName = strList[i + 1];
                }
                if (strList[i] == "FromDt")
                {
                    mFromDt = strList[i + 1];
                }

                if (strList[i] == "ToDt")
                {
                    mToDt = strList[i + 1];
                }

            }
        }
        // A report type of "0" gives the assigned-approver list. Any other value gives the
        // unassigned-employee list, which matches cboAprv_SelectedIndexChanged hiding the status
        // row for "1".
        if (ReportType == "0")
        {
            ApproverList();
        }
        else
        {
            ApproverNotAssignedList();
        }
    }

    private void ApproverList()
    {
        objWF = new ApproverWorkFlow(Convert.ToString(Session["Provider"]));
        string mRptFile = "";       
        try
        {
            // The module and level strings are converted to int here. The "All" entries send 0,
            // and the radio lists and drpType pass their selected values as they are.
            ds = objWF.ApproverDetails(Convert.ToInt32(mModuleId), mApprCode, mFilter, Convert.ToInt32(mLvlId), rdoEmp.SelectedValue, rdoAppr.SelectedValue,drpType.SelectedValue);
            if (ds != null)
            {
                // The record count is shown even when it is zero, next to the info message.
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The check box picks between two RDLC layouts. Both are bound to the same
                    // dataset name.
                    if (chkPrintRepeatValue.Checked == true)
                        mRptFile = "~/Reports/ApproverDetailsReportRptAprName.rdlc";
                    else
                        mRptFile = "~/Reports/ApproverDetailsReport.rdlc";
                    ShowReport(mRptFile, "WorkFlow_AproverDetailsList", ds.Tables[0], mModuleName + " - Assign Employee");
                }
                else
                {
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this,"No details available", "Info");
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowError_UP(this,"Cannot load report.", "Error");
            }
        }
        catch (Exception)
        {
        }
    }

    private void ApproverNotAssignedList()
    {
        objWF = new ApproverWorkFlow(Convert.ToString(Session["Provider"]));
        try
        {
            // The level id must be present before this report can run. Otherwise the viewer is
            // hidden and an error message is shown.
            if (mLvlId != "")
            {
                ds = objWF.ApproverNotAssignedDetails(Convert.ToInt32(mModuleId), mFilter, Convert.ToInt32(mLvlId), rdoEmp.SelectedValue);
                if (ds != null)
                {
                    lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        
                        // The report title carries the module name and the level name sent by
                        // btnShow_Click.
                        ShowReport("~/Reports/AprvNotAssignReport.rdlc", "WorkFlow_ApproverNotAssignedDetailsList", ds.Tables[0], mModuleName + " - UnAssign Employee [ " + mLvlName + " ]");
                    }
                    else
                    {
                        ReportViewer1.Visible = false;
                        Message.ShowInfo_UP(this,"No details available", "Info");
                    }
                }
                else
                {
                    ReportViewer1.Visible = false;
                    Message.ShowError_UP(this,"* Cannot load report.", "Error");
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowError_UP(this,"No details available", "Error");
            }
                
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Loads an RDLC file from the virtual path and binds one table to it under the dataset name
    /// DatasetXsd, which must match the dataset name inside the report. It then sets the
    /// CompanyName and ReportName parameters, which the report must declare.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource, string mReportName)
    {
        try
        {
            ReportViewer1.Visible = true;
            this.ReportViewer1.LocalReport.ReportPath = this.MapPath(reportName);
            ReportDataSource ReportDataSource2 = new ReportDataSource(DatasetXsd, dsSource);
            ReportParameter[] RptParameters = null;
            RptParameters = new ReportParameter[2];
            RptParameters[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
            RptParameters[1] = new ReportParameter("ReportName", mReportName);
            this.ReportViewer1.LocalReport.SetParameters(RptParameters);
            // Clears the data sources first so a table bound by an earlier run is not left
            // alongside the new one.
            this.ReportViewer1.LocalReport.DataSources.Clear();
            this.ReportViewer1.LocalReport.DataSources.Add(ReportDataSource2);
            this.ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Only toggles the panels. The filters and the rendered report stay as they were.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }

    /// <summary>
    /// Clears every hidden picker value, label and selection, and puts the lists back on their
    /// first entry. The employee status goes back to "1", as on first load.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnApprCode.Value = "";

        hdnFilterCond.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtApprName.Text = "";
        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;
        ExtraGroupFilter1.ClearSelection();
        if (cboModuleName.Items.Count>0)
        {
            cboModuleName.SelectedIndex = 0;
        }
        if (cboAprv.Items.Count > 0)
        {
            cboAprv.SelectedIndex = 0; 
        }
        if (cboAprLvl.Items.Count > 0)
        {
            cboAprLvl.SelectedIndex = 0; 
        }
        if (rdoAppr.Items.Count > 0) 
        {   
           // rdoAppr is set to index 0 here, then cleared a few lines below by assigning an empty
           // SelectedValue.
           rdoAppr.SelectedIndex=0;
        }
        // An index of -1 clears the selection.
        drpType.SelectedIndex = -1;
        rdoAppr.SelectedValue = "";
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }

    #endregion "Function"

    protected void cboAprv_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Value "1" is the unassigned report, which does not use the approver-status row.
            if (cboAprv.SelectedValue == "1")
            {
                trApprStatus.Visible = false;
            }
            else
            {
                trApprStatus.Visible = true;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void FilldrpFilter()
    {
        try
        {
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // A company value clears the employee selection, and the filter is rebuilt either way so
        // clearing the company is stored too.
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// The employee status is stored, the employee filter is reset through ResetEmpFilter, and only
    /// then is the filter rebuilt from the remaining labels.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
}
