/*
 * Shows a shift roster assignment report in a ReportViewer, built from encoded query-string
 * values. On first load Page_Load decodes ReportType, and for "ShiftRosterAssign" calls
 * RosterAssignListReport. That method reads filter and date values from a "$"-separated list,
 * fetches a DataSet and hands its first table to ShowReport. ShowReport binds the RDLC file and
 * picks report parameters by the ReportType field, so that field must be set earlier in the same
 * request. The back button returns to the page stored in a hidden field.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineAttendance;
using SpineCommon;
using Microsoft.Reporting.WebForms;
using System.Data.SqlClient;
using System.Data;

public partial class Atten_Roster_RosterReportViewer : System.Web.UI.Page
{
    /// <summary>
    /// Set only on the first request; on postbacks it stays empty, because page fields are rebuilt
    /// each request.
    /// </summary>
    string ReportType = "";
    string paralist = "";
    
    protected void Page_PreInit(object sender, EventArgs e)
    {

        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            ReportViewer1.Visible = false;
            ReportType = General.DecodeData(Request.QueryString["ReportType"]);
            if (ReportType == "ShiftRosterAssign")
            {
                RosterAssignListReport();
                // The hidden field keeps the return page across postbacks, which the ReportType
                // field cannot do.
                hdnBackPage.Value = "RosterReport.aspx";
            }
        }
    }
    private void RosterAssignListReport()
    {
        try
        {
            ShiftRosterMast objShiftRoster = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
            string[] delimiters = { "$" };
            string mFilter = "", mFromDt = "", mToDt = "", mIsGenerated = "";
            DataSet DS = null;
            paralist = General.DecodeData(Request.QueryString["Paralist"]);
            // The list alternates keys and values, e.g. "mFilter$a$mToDt$b" gives mFilter "a" and
            // mToDt "b". StringSplitOptions.None keeps empty entries, so each value stays right
            // after its key.
            string[] plist = paralist.Split(delimiters, StringSplitOptions.None);
            for (int i = 0; i < plist.Length; i++)
            {
                if (plist[i] == "mFilter")
                {
                    mFilter = Convert.ToString(plist[i + 1]);
                }
                else if (plist[i] == "mFromDt")
                {
                    mFromDt = Convert.ToString(plist[i + 1]);
                }
                else if (plist[i] == "mToDt")
                {
                    mToDt = Convert.ToString(plist[i + 1]);
                }
                else if (plist[i] == "mIsGenerated")
                {
                    mIsGenerated = Convert.ToString(plist[i + 1]);
                }

            }
            DS = objShiftRoster.GetRosterAssignmentReport(mFilter, mIsGenerated, mFromDt, mToDt, "");
            // The record count label is set only when rows exist; otherwise the empty-result
            // message is shown instead.
            if (DS.Tables[0].Rows.Count != 0)
            {
                lblCnt.Text = "<b>No of Records : " + DS.Tables[0].Rows.Count;
            }
            if (DS.Tables[0].Rows.Count > 0)
                ShowReport("~/Reports/ShiftRosterAssignList.rdlc", "Roster_ShiftRosterAssignList", DS.Tables[0], mFromDt, mToDt);
            else
                lblMsg.Text = "No Records found.";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // The exception is kept in a shared global for the error page, and the redirect ends
            // this response.
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    private void ShowReport(string reportName, string DatasetXsd, System.Data.DataTable dsSource, string mPara1, string mPara2)
    {
        ReportViewer1.Visible = true;
        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
        ReportDataSource datasource1 = new ReportDataSource(DatasetXsd, (System.Data.DataTable)dsSource);
        ReportParameter[] Myparameters = null;
        // Date parameters take the decoded query strings unchanged, so the report shows them
        // exactly as passed.
        if (ReportType == "ShiftRosterAssign")
        {
            Myparameters = new ReportParameter[3];
            Myparameters[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
            Myparameters[1] = new ReportParameter("mFromDt", mPara1);
            Myparameters[2] = new ReportParameter("mToDt", mPara2);
        }
        else if (ReportType == "TransferEmpToShift")
        {
            Myparameters = new ReportParameter[1];
            Myparameters[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
        }
        ReportViewer1.LocalReport.SetParameters(Myparameters);
        // Clearing first leaves only this table bound under the given dataset name.
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(datasource1);
        ReportViewer1.LocalReport.Refresh();
    }

    #region Button Events
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/Roster/" + hdnBackPage.Value);
    }
    #endregion
}
