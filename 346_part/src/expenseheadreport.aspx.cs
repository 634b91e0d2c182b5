/*
 * Lets HR-role users filter expense-head assignments by expense group, city type, travel type and
 * a comma-separated list of expense IDs, then shows the matches in a local RDLC report. On first
 * load Page_Load checks roles and fills the three drop-downs, each with a blank first item.
 * btnShow_Click calls ExpenseHead, which builds a string of " and ..." clauses, passes it to
 * OtherExpense.ExpenseHeadReport and hands the first result table to ShowReport. The form and
 * report panels swap visibility, and btnBack_Click swaps them back. The hidden-field change
 * handlers copy their value into the expense head text box for the next Show click.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RenlaFen;
using SpineCommon;
using System.Text;
using System.Data.SqlClient;
using Microsoft.Reporting.WebForms;
using System.Collections.Generic;
using HRUserSetup;

public partial class Expense_ExpenseHeadReport : System.Web.UI.Page
{ 
    #region VariableDeclaration

    private StringBuilder sb = null;
    private TravelRequestTrans obj = null;
    TravelRequest objTr = null;
    DataSet ds = null;
    PayslipUserSetUp objUserSetUp = null;
    string FromDate, ToDate, BkFrDt, BkToDt, TravelMode, TravelClass, ReqFromDate, ReqToDate;
    ExpenseEntry objExp;
    OtherExpense objOtherExp;
    ExpenseEntry objExpense;
    DataTable dt;

    #endregion 

    #region Events

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, postbacks included, so only the current action's
        // text is shown.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        obj = new TravelRequestTrans();
        if (!Page.IsPostBack)
        {
            General.ValidateRoleEmp("3,7");
            objOtherExp = new OtherExpense();
            objExpense = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            dt = new DataTable();            
            dt = objOtherExp.GetExpenseGroupNameList();
            if (dt.Rows.Count > 0)
            {
                cboExpenseGroup.DataSource = dt;
                cboExpenseGroup.DataTextField = "ExpenseGroupName";
                cboExpenseGroup.DataValueField = "ExpenseGroupID";
                cboExpenseGroup.DataBind();
                // The inserted item has text and value "", which int.TryParse rejects, so leaving
                // the blank selected adds no filter in ExpenseHead.
                cboExpenseGroup.Items.Insert(0, "");
            }           
                DataTable dtcity = new DataTable();
                dtcity = objExpense.GetCityTypeName();
                if (dtcity.Rows.Count > 0)
                {
                    ddlCityType.DataSource = dtcity;
                    ddlCityType.DataTextField = "CityType";
                    ddlCityType.DataValueField = "CityTypeID";
                    ddlCityType.DataBind();
                    ddlCityType.Items.Insert(0, "");
                }
                objExpense.GetTravelTypeMasterList(ref SqlDataSource1);
                ddlTravelType.DataSource = SqlDataSource1;
                ddlTravelType.DataTextField = "TravelType";
                ddlTravelType.DataValueField = "TravelTypeID";
                ddlTravelType.DataBind();
                ddlTravelType.Items.Insert(0, "");
            
            lblReportVwHeader.Text = Label2.Text = "Expense heads along with expense limits";
            
            // The value is set just before it is tested, so this branch is always taken and adds a
            // second role check with "3,17".
            hdnCall.Value = "hr";
             if (hdnCall.Value  == "hr")
             {
                 General.GetCurrentEmp();
                 General.ValidateRoleEmp("3,17");

             }
        }
    }

    protected void btnShow_Click(object sender, EventArgs e)
    {
        sb = new StringBuilder();
        ExpenseHead();        
    }

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }

    #endregion

    #region Functions

    private void ExpenseHead()
    {
        try
        {
            objOtherExp = new OtherExpense();
            TravelRequestTrans TRT = new TravelRequestTrans();
            DataSet dsOutput = new DataSet();
            string sExpenseHead = txtExpenseHead.Text;
            // Entries that are empty or not integers are dropped; int.TryParse accepts surrounding
            // spaces, so "5, 7,,abc,9" yields "5,7,9".
            string[] values = sExpenseHead.Split(new string[] {","}, StringSplitOptions.None);
            // "0" marks that no ID has been collected yet; the first valid ID replaces it and
            // later ones are appended after a comma.
            string StrExpenseHead = "0";
            objExpense = new ExpenseEntry(Convert.ToString(Session["Provider"]));            
            string condition="";
            foreach (string value in values)
            {
                int expenseId;
                if ((value != null))
                {
                    if (value != "" && int.TryParse(value, out expenseId))
                    {
                        if (StrExpenseHead == "0")
                        {
                            StrExpenseHead = expenseId.ToString();
                        }
                        else
                        {
                            StrExpenseHead = StrExpenseHead + "," + expenseId;
                        }
                    }
                }
            }
            // Each selected filter appends a clause that starts with " and", so the condition is
            // empty when nothing is chosen. Example: group 2 and travel type 4 give " and
            // OthExpenseAssign.ExpenseGroupID = 2 and OthExpenseAssign.TravelTypeID = 4".
            int groupId, cityTypeId, travelTypeId;
            if (int.TryParse(cboExpenseGroup.SelectedValue, out groupId))
            {
                condition = condition + " and OthExpenseAssign.ExpenseGroupID = " + groupId;
            }
            if (int.TryParse(ddlCityType.SelectedValue, out cityTypeId))
            {
                condition = condition + " and OthExpenseAssign.CityTypeID = " + cityTypeId;
            }
            if (int.TryParse(ddlTravelType.SelectedValue, out travelTypeId))
            {
                condition = condition + " and OthExpenseAssign.TravelTypeID = " + travelTypeId;
            }
            // The IN clause is added only when at least one ID was parsed.
            if (StrExpenseHead != "0")
            {
                condition = condition + " and OthExpenseAssign.ExpenseID in(" + StrExpenseHead + ")";                       
            }
            dsOutput = objOtherExp.ExpenseHeadReport(condition);
            // Only the first table of the returned set is counted and reported.
            if (dsOutput.Tables[0].Rows.Count > 0)
            {
                lblMsgCount.Text = "Total Records : " + Convert.ToString(dsOutput.Tables[0].Rows.Count);
                ShowReport("~/Reports/ExpenseHeadAssign.rdlc", "ExpenseHead_AlreadyAssign", dsOutput.Tables[0],"Expense Head Report");
                pnlReportForm.Visible = false;
                pnlReportViewer.Visible = true;                
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex) 
        {
            // The exception is stored in GlobalFunctions.gException before the redirect, and
            // passing true ends the current response.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);                
        }
    }

    /// <summary>
    /// DatasetXsd must match the dataset name expected by the RDLC file, or the report cannot bind
    /// its data. The single ReportTitle parameter is set before the data source is replaced and the
    /// report refreshed.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, System.Data.DataTable dsSource,string ReportTitle)
    {
        ReportViewer1.Visible = true;
        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
        ReportDataSource rds = new ReportDataSource(DatasetXsd, dsSource);
        List<ReportParameter> paramList = new List<ReportParameter>();
        paramList.Add(new ReportParameter("ReportTitle", ReportTitle));
        
        this.ReportViewer1.LocalReport.SetParameters(paramList);
        // Earlier sources from a previous Show click are removed so that only the new table is
        // bound.
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(rds);
        ReportViewer1.LocalReport.Refresh();
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        entryempty();
    }

    /// <summary>
    /// Each drop-down is reset to its blank first item, which removes that filter from the next
    /// query.
    /// </summary>
    private void entryempty()
    {
        txtExpenseHead.Text = "";        
        hdnFilterCond.Value = "";
        ddlCityType.SelectedIndex = 0;
        ddlTravelType.SelectedIndex = 0;
        cboExpenseGroup.SelectedIndex = 0;
    }

    /// <summary>
    /// The builder is never appended to, so this always returns an empty string, and the handlers
    /// below therefore clear hdnFilterCond.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder filter_cond = new StringBuilder();
        return filter_cond.ToString();        
    }

    /// <summary>
    /// Splits on commas and drops empty entries, wraps each value in single quotes with embedded
    /// quotes doubled, then removes the trailing comma. For example "a,b'c" becomes "'a','b''c'",
    /// and empty input returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder msb = new StringBuilder();
        string[] arrStr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string str in arrStr)
        {
            msb.Append("'" + str.Replace("'", "''") + "',");
        }

        if (msb.ToString() != "")
        {
            if (msb.ToString().Substring(msb.ToString().Length - 1, 1) == ",")
            {
                msb.Remove(msb.Length - 1, 1);
            }
        }

        string retVal = msb.ToString();
        return retVal;
    }

    /// <summary>
    /// The value copied here becomes the ID list that ExpenseHead parses on the next Show click.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtExpenseHead.Text = HdnCompany.Value;
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void hdnExpenseLimit_ValueChanged(object sender, EventArgs e)
    {
        txtExpenseHead.Text = hdnExpenseLimit.Value;
        hdnFilterCond.Value = GetFilterCondition();
    }

    #endregion
}
