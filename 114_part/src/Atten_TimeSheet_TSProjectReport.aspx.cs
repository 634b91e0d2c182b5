/*
 * Builds a timesheet project report, assigned or unassigned and grouped by project or employee,
 * and shows it in a ReportViewer from a local RDLC file. On first load the query string sets the
 * page title, the caller kind and the HOD flag, fills both dropdowns and presets the grouping.
 * Picked employees and projects arrive in hidden fields, whose change handlers copy them into text
 * boxes as "name-id". btnView_Click parses those texts and fetches rows from
 * TimeSheet.TimeSheetProjectReport. It then switches the MultiView from the entry view to the
 * report view.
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

using SpineAttendance;
using SpineCommon;

public partial class Atten_TimeSheet_TSProjectReport : System.Web.UI.Page
{
    //#region << Current Page Locals >>
    private TimeSheet ObjTimeSheet = null;
    /// <summary>
    /// A new page instance is created on each request, so both fields are set again inside
    /// btnView_Click before use.
    /// </summary>
    private DataSet ds = null;
    //#endregion

    //#region << Page Preintialization >>
    protected void Page_PreInit(Object sender, EventArgs e)
    { this.Page.Theme = General.LoadTheme(); }
    //#endregion

    //#region << Page Load >>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, so text from an earlier postback does not linger.
        lblErrMsg.Text = ""; lblMsg.Text = "";
        if (!IsPostBack)
        {
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- View Report");
            // reqFor arrives encoded and is decoded into hdnCallFrm; calfrom is read only when
            // reqFor is also present.
            if (Convert.ToString(Request["reqFor"] ?? "").Trim() != string.Empty)
                hdnCallFrm.Value = General.DecodeData(Convert.ToString(Request["reqFor"] ?? "").Trim());
            if (Convert.ToString(Request["reqFor"] ?? "").Trim() != string.Empty)
                hdnCalFrom_HOD.Value = General.DecodeData(Convert.ToString(Request["calfrom"] ?? "").Trim());
            // Runs only on the first load, because FillDropDown appends items and view state keeps
            // them on postbacks.
            FillDropDown();
            // Index 1 is "Employee" in the order FillDropDown adds items; for "project" the
            // selection is cleared instead.
            if (hdnCallFrm.Value == "emp")
                drpGroupBy.SelectedIndex = 1;
            else if (hdnCallFrm.Value == "project")
                drpGroupBy.SelectedIndex = -1;
            // Must follow the dropdown setup, since visibility depends on the selected report
            // type.
            HideGroupVisibility();
            MultiView1.SetActiveView(lstEntry);
        }
    }  
    //#endregion

    //#region << View Report >>

    private void FillDropDown()
    {
        try
        {
            drpGroupBy.ClearSelection();
            drpGroupBy.Items.Add(new ListItem("Project", "P"));
            drpGroupBy.Items.Add(new ListItem("Employee", "E"));
           
            drpReportType.ClearSelection();
            drpReportType.Items.Add(new ListItem("Assigned", "A"));
            drpReportType.Items.Add(new ListItem("UnAssigned", "U"));
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Runs on postback when client script has put a picked employee into the hidden field;
    /// btnView_Click later splits this text on '-'.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmpName.Text = HdnEmp.Value;
    }
    protected void HdnProject_ValueChanged(object sender, EventArgs e)
    {
        lProject.Text = HdnProject.Value;
    }
    private void EmptyFill()
    {
        lEmpName.Text = ""; lProject.Text = "";
        drpGroupBy.SelectedIndex = -1;
        drpReportType.SelectedIndex = -1;
        HdnEmp.Value = ""; HdnProject.Value = "";
        HideGroupVisibility();
    }
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            string ReportVisibility = "O";
            string ReportHeader = string.Empty, ProjectName = string.Empty, EmployeeName = string.Empty;
            int Emp_ID = 0, Project_ID = 0;

            ds = new DataSet();
            ObjTimeSheet = new SpineAttendance.TimeSheet();

            // "Smith-12" splits into ["Smith", "12"], giving EmployeeName "Smith" and Emp_ID 12; a
            // text without a second part makes the index throw, which the catch block sends to the
            // error page.
            if (lEmpName.Text != "")
            {
                string[] strsplit = new string[2];
                strsplit = lEmpName.Text.Split(new Char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                Emp_ID = Convert.ToInt32(strsplit[1]);
                EmployeeName = Convert.ToString(strsplit[0]);
            }

            if (lProject.Text != "")
            {
                string[] strsplit = new string[2];
                strsplit = lProject.Text.Split(new Char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                Project_ID = Convert.ToInt32(strsplit[1]);
                ProjectName = Convert.ToString(strsplit[0]);
            }

            // Only assigned reports set ReportVisibility to "P" or "E"; unassigned ones keep "O"
            // and change only the header.
            if (drpGroupBy.SelectedValue == "P" && drpReportType.SelectedValue == "A")
            {
                ReportVisibility = "P"; ReportHeader = "Assigned TimeSheet Project Report";
            }
            else if (drpGroupBy.SelectedValue == "E" && drpReportType.SelectedValue == "A")
            {
                ReportVisibility = "E"; ReportHeader = "Assigned TimeSheet Employee Report";
            }
            else if (Emp_ID != 0 && drpReportType.SelectedValue == "U")
            {
                ReportHeader = "Un-Assigned TimeSheet Employee Report";
            }
            else if (Project_ID != 0 && drpReportType.SelectedValue == "U")
            {
                ReportHeader = "Un-Assigned TimeSheet Project Report";
            }


            // The raw dropdown values, the ids (0 when nothing is picked), the HOD flag and the
            // current employee are passed through to the data layer.
            ds = ObjTimeSheet.TimeSheetProjectReport(Convert.ToString(drpGroupBy.SelectedValue), Convert.ToString(drpReportType.SelectedValue), Project_ID, Emp_ID,hdnCalFrom_HOD.Value, General.GetCurrentEmp());
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    lblMsg1.Text = "Total Records : " + ds.Tables[0].Rows.Count;
                    // An unassigned request with neither an employee nor a project uses its own
                    // RDLC with only two parameters, built by General.ShowReportNew.
                    if (Project_ID == 0 && Emp_ID == 0 && drpReportType.SelectedValue == "U")
                    {
                        ReportHeader = "Un-Assigned TimeSheet Employee Report";
                        ReportParameter[] ReportParam = new ReportParameter[2];
                        ReportParam[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                        ReportParam[1] = new ReportParameter("RptHeaderText", ReportHeader);

                        General.ShowReportNew(ref ReportViewer1, MapPath("~/Reports/TimeSheetProjectReportUnAssignedEmp.rdlc"),
                                        "DataSet1", ds.Tables[0], ReportParam);
                    }
                    else
                    {
                        // Clears any report loaded earlier, for example by the other branch,
                        // before a new path and parameters are applied.
                        ReportViewer1.Reset();
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/TimeSheetProjectReport.rdlc");
                        ReportParameter[] ReportParam = new ReportParameter[5];
                        ReportDataSource DataSource = new ReportDataSource("DataSet1", ds.Tables[0]);

                        ReportParam[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                        ReportParam[1] = new ReportParameter("ReportVisibility", ReportVisibility);
                        // A picked project takes priority: with both ids set, the columns and the
                        // details line follow the project.
                        ReportParam[2] = new ReportParameter("Column_Visibility", Project_ID != 0 ? "P" : "E");
                        ReportParam[3] = new ReportParameter("ProjEmpDetails", Project_ID != 0 ? "Project Name : " + ProjectName : "Employee Name : " + EmployeeName);
                        ReportParam[4] = new ReportParameter("RptHeaderText", ReportHeader);
                        ReportViewer1.LocalReport.SetParameters(ReportParam);

                        // Removes the previous data source, so only this result set is bound to
                        // "DataSet1".
                        ReportViewer1.LocalReport.DataSources.Clear();
                        ReportViewer1.LocalReport.DataSources.Add(DataSource);
                        ReportViewer1.LocalReport.Refresh();
                    }
                    MultiView1.SetActiveView(lstViewreport);

                }
            }
            // When ds is null the first test short-circuits, so Tables[0] is read only for a
            // non-null result.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            // The message is kept in GlobalFunctions.GErrorMsg for the error page to read after
            // the redirect.
            GlobalFunctions.GErrorMsg = ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    //#endregion

    //#region << Button >>
    protected void btnReset_Click(object sender, EventArgs e)
    { EmptyFill(); }
    protected void btnBack_Click(object sender, EventArgs e)
    { MultiView1.SetActiveView(lstEntry); }
    //#endregion

    //#region << Dropdown >>
    protected void drpReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        HideGroupVisibility();        
    }
    /// <summary>
    /// The group-by choice matters only to assigned reports, so its label and dropdown are shown
    /// only when the report type is "A".
    /// </summary>
    private void HideGroupVisibility()
    {
        try
        {
            if (drpReportType.SelectedValue == "A")
            {
                Label4.Visible = true; drpGroupBy.Visible = true;
            }
            else
            {
                Label4.Visible = false; drpGroupBy.Visible = false;
            }
        }
        catch (Exception ex)
        {
        }
    }
    //#endregion

    protected void btnBack1_Click(object sender, EventArgs e)
    {
        // Returns to the project list with reqFor and mnusr passed as received; calfrom is encoded
        // again and added only for the "hod" caller.
        if (hdnCalFrom_HOD.Value == "hod")
        {
            Response.Redirect("~/Atten/TimeSheet/TSProjList.aspx?reqFor=" + Convert.ToString(Request["reqFor"] ?? "").Trim() + "&calfrom=" +
                                General.EncodeData(hdnCalFrom_HOD.Value) + "&mnusr=" + Convert.ToString(Request["mnusr"] ?? "").Trim());
        }
        else
        {
            Response.Redirect("~/Atten/TimeSheet/TSProjList.aspx?reqFor=" + Convert.ToString(Request["reqFor"] ?? "").Trim() + "&mnusr=" + Convert.ToString(Request["mnusr"] ?? "").Trim());
        }
    }
}
